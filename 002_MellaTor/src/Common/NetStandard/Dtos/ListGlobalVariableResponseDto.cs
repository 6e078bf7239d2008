/*
 * List response of GlobalVariableListItemDto entries, adding no members.
 */
namespace MellaTor.Common.NetStandard.Dtos
{
    public class ListGlobalVariableResponseDto : ListResponseDto<GlobalVariableListItemDto>
    {
    }
}
