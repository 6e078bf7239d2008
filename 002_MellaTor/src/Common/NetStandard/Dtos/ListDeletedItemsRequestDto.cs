/*
 * List request for deleted items; it adds nothing to the base list request.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class ListDeletedItemsRequestDto : ListBaseRequestDto
{
}
