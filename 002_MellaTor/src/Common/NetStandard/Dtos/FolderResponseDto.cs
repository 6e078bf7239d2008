/*
 * Folder as returned to callers, with audit times, a parent link, workflow names and read-only
 * state; it reports itself as a folder whose Path is FolderPath.
 */
using System;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class FolderResponseDto : DocumentItemBaseDto
{
	public virtual int Id { get; set; }

	public string FolderPath { get; set; } = string.Empty;

	public string ModifiedBy { get; set; } = string.Empty;

	/// <summary>
	/// Nullable, so a folder can come back without a parent id.
	/// </summary>
	public int? ParentId { get; set; }

	public DateTime CreateDateTime { get; set; }

	public DateTime ModifiedDateTime { get; set; }

	public bool WorkflowDefined { get; set; }

	public string WorkflowName { get; set; }

	public string InheritedWorkflowName { get; set; }

	public WorkspaceFolderType WorkspaceFolderType { get; set; }

	public bool ReadOnly { get; set; }

	/// <summary>
	/// Left out of JSON because the class itself fixes the type.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore]
	public override ItemType ItemType => ItemType.Folder;

	public override string Path => FolderPath;
}
