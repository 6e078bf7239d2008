/*
 * List request for approval items, using the base paging, sort and filter; Empty is one shared
 * instance.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos;

[Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
public class ListApprovalItemsRequestDto : ListBaseRequestDto
{
	public static readonly ListApprovalItemsRequestDto Empty = new ListApprovalItemsRequestDto();
}
