/*
 * Adds one MicroPdfVersion setting to the fields inherited from BasePdf417BarcodeData.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class MicroPdfBarcodeData : BasePdf417BarcodeData
    {
        public MicroPdfVersion MicroPdfVersion { get; set; }
    }
}
