/*
 * One downloaded file, with its id, its name and its raw contents.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class FolderFileResponseDto
{
	public int Id { get; set; }

	public string Name { get; set; }

	public byte[] Contents { get; set; }
}
