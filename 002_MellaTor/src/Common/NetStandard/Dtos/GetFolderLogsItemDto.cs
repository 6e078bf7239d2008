/*
 * Folder counterparts of the file log and naming types. A folder log item is a file log item with
 * nothing added, and the folder log request carries only paging. UpdateFolderRequestDto reports
 * itself as a folder whose Path is FolderPath.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

public class GetFolderLogsItemDto : GetFileLogsItemDto
{
}
public class GetFolderLogsRequestDto : PageableBaseRequestDto
{
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class GetFolderLogsResponseDto : ListResponseDto<GetFolderLogsItemDto>
{
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class UniqueFolderNameResponseDto
{
	public string UniqueFolderName { get; set; }
}
[System.Diagnostics.DebuggerDisplay("Name = {FilePath}")]
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class UpdateFolderRequestDto : DocumentItemBaseRequestDto
{
	[Newtonsoft.Json.JsonIgnore]
	public override ItemType ItemType => ItemType.Folder;

	/// <summary>
	/// Kept out of database mapping. Unlike FilePath on the file update, it is not Required, so
	/// Path can be null.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public string FolderPath { get; set; }

	public override string Path => FolderPath;
}
