/*
 * Extends BaseFunction with nullable day, month and year values and two nullable output strings,
 * any of which may stay unset.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class DateOffsetFunction : BaseFunction
    {
        public DataValue? Day { get; set; }
        public DataValue? Month { get; set; }
        public DataValue? Year { get; set; }

        public string? OutputFormat { get; set; }
        public string? OutputPreview { get; set; }
    }
}
