/*
 * Permission flags for a folder, one boolean per action; each is false unless it is set.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class FolderPermissionsDto
{
	public bool AllowCreate { get; set; }

	public bool AllowRead { get; set; }

	public bool AllowUpdate { get; set; }

	public bool AllowDelete { get; set; }

	public bool AllowSetWorkflow { get; set; }

	public bool AllowViewUnpublished { get; set; }

	/// <summary>
	/// A single flag covers both decommissioning and recommissioning.
	/// </summary>
	public bool AllowDecommissionRecommission { get; set; }

	public bool AllowUndelete { get; set; }

	public bool AllowPurge { get; set; }

	public bool AllowDeletePublished { get; set; }

	public bool AllowDiscardCheckOut { get; set; }
}
