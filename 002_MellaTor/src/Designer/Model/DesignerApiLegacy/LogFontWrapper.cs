/*
 * Font style values: an int weight, plus byte values for italic, underline and strikeout.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class LogFontWrapper
    {
        [JsonProperty("Weight")]
        public int Weight { get; set; }
        /// <summary>
        /// A byte, not a bool, so it is zero when unset.
        /// </summary>
        [JsonProperty("Italic")]
        public byte Italic { get; set; }
        [JsonProperty("Underline")]
        public byte Underline { get; set; }
        [JsonProperty("Strikeout")]
        public byte Strikeout { get; set; }
    }
}
