/*
 * The printer name and model given when creating a label, with the same JSON shape as Printer.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class PrinterMetadata
    {
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("Model")]
        public string Model { get; set; }
    }
}
