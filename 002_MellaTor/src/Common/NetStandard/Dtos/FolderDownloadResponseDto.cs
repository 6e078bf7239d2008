/*
 * Response carrying a folder's files as a list that starts empty rather than null.
 */
using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class FolderDownloadResponseDto
{
	public IList<FolderFileResponseDto> Files { get; set; } = new List<FolderFileResponseDto>();
}
