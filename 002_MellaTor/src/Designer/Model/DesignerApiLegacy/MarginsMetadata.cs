/*
 * Four margins as doubles. StockMetadata creates one by default, so its Margins is not null after
 * construction.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class MarginsMetadata
    {
        [JsonProperty("Left")]
        public double Left { get; set; }
        [JsonProperty("Top")]
        public double Top { get; set; }
        [JsonProperty("Right")]
        public double Right { get; set; }
        [JsonProperty("Bottom")]
        public double Bottom { get; set; }
    }
}
