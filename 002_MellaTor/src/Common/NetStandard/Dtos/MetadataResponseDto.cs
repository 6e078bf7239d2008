/*
 * Response holding a list of strings that starts empty.
 */
using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class MetadataResponseDto
{
	public IList<string> Items { get; set; } = new List<string>();
}
