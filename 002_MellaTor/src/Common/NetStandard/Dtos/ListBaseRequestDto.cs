/*
 * Adds sorting and a file name filter to the paging fields of list requests.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public abstract class ListBaseRequestDto : PageableBaseRequestDto
{
	/// <summary>
	/// Starts as an empty string, not DefaultSort, because the initializer bypasses the setter; the
	/// default applies only once a value is assigned.
	/// </summary>
	private string sort = string.Empty;

	private const string DefaultSort = "name asc";

	[System.ComponentModel.Description("Sort key. Valid keys are 'name', 'created', 'modified', 'size', 'workflowStep' and 'revision'. Each key sorts ascending by default, but may be reversed with the 'desc' suffix.")]
	public string Sort
	{
		get
		{
			return sort;
		}
		set
		{
			// A null, empty or whitespace value becomes "name asc", so setting " " stores "name
			// asc". Any other value is stored as given, without being checked against the
			// described keys.
			sort = (string.IsNullOrWhiteSpace(value) ? DefaultSort : value);
		}
	}

	[System.ComponentModel.Description("Filter parameter used for filtering records by file name.")]
	public string Filter { get; set; } = string.Empty;
}
