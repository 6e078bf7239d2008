/*
 * A barcode data type that adds nothing to its base except a public parameterless constructor.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class Interleaved2Of5BarcodeData : BaseBarcodeData
    {
        #region Constructors

        public Interleaved2Of5BarcodeData()
        {
        }

        #endregion       
    }
}
