/*
 * Adds no members to BaseBarcodeData, so its data shape matches the base exactly.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class Code93BarcodeData : BaseBarcodeData
    {

    }
}
