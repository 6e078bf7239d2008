/*
 * Defines page geometry for the legacy designer model: PageLayout gives a stock id, size, offsets
 * and horizontal and vertical radii, and PageMedia gives a size, orientation and measurement unit.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class PageLayout
    {
        /// <summary>
        /// Required.Default lets every property here be absent from the JSON; an absent double
        /// stays 0 and an absent StockId stays null.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "StockId")]
        public string StockId { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "Width")]
        public double Width { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "Height")]
        public double Height { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "HorizontalOffset")]
        public double HorizontalOffset { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "VerticalOffset")]
        public double VerticalOffset { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "HorizontalRadius")]
        public double HorizontalRadius { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "VerticalRadius")]
        public double VerticalRadius { get; set; }
    }

    public class PageMedia
    {
        [JsonProperty(Required = Required.Default, PropertyName = "Width")]
        public double Width { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "Height")]
        public double Height { get; set; }
        /// <summary>
        /// Orientation is a plain int with no range check here, so any integer in the JSON is
        /// accepted.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "Orientation")]
        public int Orientation { get; set; }
        /// <summary>
        /// Nothing in these classes converts values between units.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "MeasurementUnit")]
        public MeasurementUnit MeasurementUnit { get; set; }
    }
}
