/*
 * Extends the base contents type with one Hash string for binary content.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class BinaryContents : BaseContents
    {
        #region Public properties

        public string Hash { get; set; }

        #endregion
    }
}
