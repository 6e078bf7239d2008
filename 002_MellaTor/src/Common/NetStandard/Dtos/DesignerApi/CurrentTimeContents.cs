/*
 * Extends the base contents type with an OutputFormat string for current-time content.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class CurrentTimeContents : BaseContents
    {
        #region Public properties

        public string OutputFormat { get; set; }

        #endregion
    }
}
