/*
 * Request body for creating a folder; it reports itself as a folder item whose path is its folder
 * path.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class CreateFolderRequestDto : DocumentItemBaseRequestDto
{
	[Newtonsoft.Json.JsonIgnore]
	public override ItemType ItemType => ItemType.Folder;

	public override string Path => FolderPath;

	public string FolderPath { get; set; } = string.Empty;
}
