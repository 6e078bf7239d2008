/*
 * Adds one MicroQRBarcodeVersion setting, named BarcodeVersion, to BaseQRBarcodeData's fields.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class MicroQRBarcodeData : BaseQRBarcodeData
    {
        public MicroQRBarcodeVersion BarcodeVersion { get; set; }
    }
}
