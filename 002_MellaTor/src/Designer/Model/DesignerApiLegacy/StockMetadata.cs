/*
 * A label stock description: a string id, width and height, an int orientation, a measurement
 * unit, corner radii and margins.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class StockMetadata
    {
        [JsonProperty("Id")]
        public string Id { get; set; }
        [JsonProperty("Width")]
        public double Width { get; set; }
        [JsonProperty("Height")]
        public double Height { get; set; }
        /// <summary>
        /// Orientation is a raw int, not LabelRotation, so nothing here limits its range.
        /// </summary>
        [JsonProperty("Orientation")]
        public int Orientation { get; set; }     
        [JsonProperty("MeasurementUnit")]
        public MeasurementUnit MeasurementUnit { get; set; }
        [JsonProperty("HorizontalRadius")]
        public double HorizontalRadius { get; set; }
        [JsonProperty("VerticalRadius")]
        public double VerticalRadius { get; set; }
        /// <summary>
        /// Initialized so Margins is never null on a new instance, and JSON that omits it leaves
        /// zero margins.
        /// </summary>
        [JsonProperty("Margins")]
        public MarginsMetadata Margins { get; set; } = new MarginsMetadata();
    }
}
