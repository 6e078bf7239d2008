/*
 * Input for creating a legacy label: name, stock, printer and background. Background has no
 * JsonProperty attribute, so it serializes under its own property name.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class CreateLabelMetadata
    {
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("Stock")]
        public StockMetadata Stock { get; set; }
        [JsonProperty("Printer")]
        public PrinterMetadata Printer { get; set; }
        public BackgroundMetadata Background { get; set; }
    }
}
