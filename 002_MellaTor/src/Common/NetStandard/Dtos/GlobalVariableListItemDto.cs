/*
 * One global variable in a list; VariableId is nullable, so it may be absent.
 */
namespace MellaTor.Common.NetStandard.Dtos
{
    public class GlobalVariableListItemDto
    {
        public int? VariableId { get; set; }
        public string Name { get; set; }
        public string CurrentValue { get; set; }
    }
}
