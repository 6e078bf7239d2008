namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    /// <summary>
    /// SSCC-18 barcode properties. This barcode type follows the following format: '(00) 1 2345678 901234567 8'
    /// </summary>
    public class Sscc18BarcodeData : Code128BarcodeData
    {
    }
}
