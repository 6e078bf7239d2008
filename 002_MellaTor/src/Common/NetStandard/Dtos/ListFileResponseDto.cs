using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///FilesResponseDto
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class ListFileResponseDto : ListResponseDto<ListFileItemDto>
    {
    }
}
