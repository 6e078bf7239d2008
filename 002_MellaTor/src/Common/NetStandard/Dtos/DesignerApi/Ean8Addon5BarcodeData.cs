/*
 * Adds no members to BaseEanBarcodeData; only the type itself tells it apart.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class Ean8Addon5BarcodeData : BaseEanBarcodeData
    {

    }
}
