/*
 * Records one label's conversion result: its name, whether it succeeded, and its preview, reports
 * and destination directories.
 */
using System.Runtime.InteropServices.ComTypes;

namespace PriteNia
{
    public class ConvertedLabel
    {
        public ConvertedLabel() { }
        public string LabelName { get; set; }
        public bool ConvertedSuccessfully { get; set; }
        public string PreviewDirectory { get; set; }
        public string ReportsDirectory { get; set; }
        public string DestinationDirectory { get; set; }
        }
}
