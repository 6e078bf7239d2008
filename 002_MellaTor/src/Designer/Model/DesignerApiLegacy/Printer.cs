/*
 * A printer identified by name and model, with the same JSON shape as PrinterMetadata.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class Printer
    {
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("Model")]
        public string Model { get; set; }
    }
}
