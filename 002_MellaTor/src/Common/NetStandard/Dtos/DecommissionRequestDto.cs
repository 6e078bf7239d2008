/*
 * Body for a decommission request; validation rejects a null or blank comment.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class DecommissionRequestDto
{
	[Required]
	public string Comment { get; set; }
}
