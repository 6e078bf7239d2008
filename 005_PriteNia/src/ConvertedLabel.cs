/*
 * Holds one label's conversion result: name, success flag, preview, reports and destination
 * directories, and a file-type flag.
 */
namespace PriteNia
{
    public class ConvertedLabel
    {
        public string LabelName { get; set; }
        public bool ConvertedSuccessfully { get; set; }
        public string PreviewDirectory { get; set; }
        public string ReportsDirectory { get; set; }
        public string DestinationDirectory { get; set; }
        public bool IsBarTenderFile { get; set; }
    }
}
