/*
 * Request and response shapes for files: create, update and content bodies, file details, revision
 * lists and action logs. UpdateFileRequestDto is the root. It takes its internal data from
 * DocumentItemBaseRequestDto and derives Path from FilePath. CreateFileRequestDto adds upload
 * content and options, and FileResponseDto adds stored state; the electronic signature and version
 * responses extend FileResponseDto. Log and revision responses wrap their item types in
 * ListResponseDto, and their requests reuse the paging fields of PageableBaseRequestDto. Each log
 * entry holds its parameters as name and value pairs in ActionLogDataItem.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class ActionLogDataItem
{
	public ActionLogParameter Name { get; set; }

	public string Value { get; set; }

	public ActionLogDataItem(ActionLogParameter name, string value)
	{
		Name = name;
		Value = value;
	}

	/// <summary>
	/// The name-only form chains to the full constructor and leaves Value null.
	/// </summary>
	public ActionLogDataItem(ActionLogParameter name)
		: this(name, null)
	{
	}

	/// <summary>
	/// Newtonsoft uses this public parameterless constructor to build an empty item and then fills
	/// its properties.
	/// </summary>
	public ActionLogDataItem()
	{
	}
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class CreateFileRequestDto : UpdateFileRequestDto
{
	[Newtonsoft.Json.JsonIgnore]
	public override ItemType ItemType => ItemType.File;

	public byte[] Content { get; set; }

	public byte[] Thumbnail { get; set; }

	public string Comment { get; set; }

	public bool OverwriteIfExists { get; set; }

	/// <summary>
	/// Defaults to true. Newtonsoft keeps initializer values for properties absent from the JSON,
	/// so a body that omits this field leaves it true.
	/// </summary>
	public bool GenerateFileDetails { get; set; } = true;
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class ElectronicSignatureResponseDto : FileResponseDto
{
	public Guid Token { get; set; }
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class FileMetadata
{
	public string Key { get; set; }

	public string Value { get; set; }
}
/// <summary>
/// Extends the update request with the stored id, audit fields, revision and check-out state, and
/// flags for which check-in actions are allowed.
/// </summary>
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class FileResponseDto : UpdateFileRequestDto
{
	public virtual int Id { get; set; }

	public string ModifiedBy { get; set; } = string.Empty;

	public DateTime CreateDateTime { get; set; }

	public DateTime ModifiedDateTime { get; set; }

	public int ContentLength { get; set; }

	public byte[] Thumbnail { get; set; }

	public string Workflow { get; set; }

	public string WorkflowStep { get; set; }

	/// <summary>
	/// Starts empty, so callers can enumerate it without a null check.
	/// </summary>
	public List<WorkflowStepDto> WorkflowStepLogs { get; set; } = new List<WorkflowStepDto>();

	public string Revision { get; set; }

	public bool CheckedOut { get; set; }

	public string CheckedOutBy { get; set; }

	public string CheckedInBy { get; set; }

	public string CheckInComment { get; set; }

	public bool Decommissioned { get; set; }

	public bool ReadOnly { get; set; }

	public bool CanCheckIn { get; set; }

	public bool CanCheckOut { get; set; }

	public bool CanDiscardCheckOut { get; set; }

	public string CheckedInRevision { get; set; }

	public string NextMajorRevision { get; set; }

	public string NextMinorRevision { get; set; }

	/// <summary>
	/// Returns the object as JSON, built with settings initialised for TypeNameHandling.None, so no
	/// type name entries are written.
	/// </summary>
	public override string ToString()
	{
		return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings().Initialize(Newtonsoft.Json.TypeNameHandling.None, null));
	}
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class GetFileContentResponseDto
{
	public byte[] Content { get; set; }
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class GetFileLogsItemDto
{
	public DocumentActionLogType ActionEvent { get; set; }

	/// <summary>
	/// Get-only and created up front, so callers add to this list instead of replacing it. When
	/// Newtonsoft deserializes, it fills this existing list in place.
	/// </summary>
	public List<ActionLogDataItem> ActionLogDataItems { get; } = new List<ActionLogDataItem>();

	public string ModifiedBy { get; set; }

	public DateTime Modified { get; set; }

	public string Computer { get; set; }

	public string Comment { get; set; }
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class GetFileLogsRequestDto : GetFolderLogsRequestDto
{
	public string Revision { get; set; }
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class GetFileLogsResponseDto : ListResponseDto<GetFileLogsItemDto>
{
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class GetFileRevisionsItemDto
{
	public string Revision { get; set; }

	public DateTime Modified { get; set; }

	public string ModifiedBy { get; set; }

	public string Comment { get; set; }

	/// <summary>
	/// Nullable here, unlike FileResponseDto.ContentLength, so a revision can come back without a
	/// length.
	/// </summary>
	public int? ContentLength { get; set; }

	public byte[] Thumbnail { get; set; }

	public string WorkflowName { get; set; }

	public string WorkflowStepName { get; set; }

	public bool WorkflowStepElectronicSignatureRequired { get; set; }

	/// <summary>
	/// Has no initializer, so it is null unless it is set.
	/// </summary>
	public IEnumerable<string> WorkflowStepNotificationEmails { get; set; }
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class GetFileRevisionsRequestDto : PageableBaseRequestDto
{
	public bool OnlyPublished { get; set; }
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class GetFileRevisionsResponseDto : ListResponseDto<GetFileRevisionsItemDto>
{
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class GetFileVersionResponseDto : FileResponseDto
{
	public bool Published { get; set; }
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class UniqueFileNameResponseDto
{
	public string UniqueFileName { get; set; }
}
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class UpdateFileContentRequestDto
{
	[System.ComponentModel.DataAnnotations.Required]
	public byte[] Content { get; set; }
}
[System.Diagnostics.DebuggerDisplay("Name = {FilePath}")]
[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class UpdateFileRequestDto : DocumentItemBaseRequestDto
{
	[Newtonsoft.Json.JsonIgnore]
	public override ItemType ItemType => ItemType.File;

	/// <summary>
	/// NotMapped keeps the path out of database mapping, and Required makes validation reject a
	/// null or empty path.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.ComponentModel.DataAnnotations.Required]
	public string FilePath { get; set; }

	/// <summary>
	/// Takes everything before the last slash of FilePath. For "a/b/c.txt" that gives "a/b". For
	/// "c.txt", or a null or empty path, it gives an empty string. For "/c.txt" it also gives an
	/// empty string, because the slash sits at index 0.
	/// </summary>
	public override string Path
	{
		get
		{
			if (string.IsNullOrEmpty(FilePath) || !FilePath.Contains("/"))
			{
				return string.Empty;
			}
			return FilePath.Substring(0, FilePath.LastIndexOf('/'));
		}
	}

	/// <summary>
	/// Free key and value pairs attached to the file; the list starts empty.
	/// </summary>
	public IList<FileMetadata> Metadata { get; set; } = new List<FileMetadata>();
}
