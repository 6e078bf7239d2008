/*
 * Browse reply: a list response of BrowseItemDto entries, with no added members.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class BrowseResponseDto : ListResponseDto<BrowseItemDto>
    {
    }
}
