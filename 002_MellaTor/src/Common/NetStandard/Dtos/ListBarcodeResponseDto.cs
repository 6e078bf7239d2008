/*
 * Barcode list payload: each item carries a type string and a name, wrapped in the generic list
 * response.
 */
namespace MellaTor.Common.NetStandard.Dtos
{
    public class ListBarcodeItemDto
    {
        public string BarcodeType { get; set; }
        public string Name { get; set; }
    }

    public class ListBarcodeResponseDto : ListResponseDto<ListBarcodeItemDto>
    {
    }
}
