/*
 * Adds no members to Code39BarcodeData, so its data shape matches the base exactly.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class Code39FullAsciiBarcodeData : Code39BarcodeData
    {

    }
}
