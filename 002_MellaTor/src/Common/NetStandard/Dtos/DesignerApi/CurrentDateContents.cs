/*
 * Extends the base contents type with an OutputFormat string for current-date content.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class CurrentDateContents : BaseContents
    {
        #region Public properties

        public string OutputFormat { get; set; }

        #endregion
    }
}
