/*
 * A legacy font description: a name, height and width as doubles, and style values in a
 * LogFontWrapper sent under the JSON key LogFont.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class FontDescriptor
    {
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("Height")]
        public double Height { get; set; }
        [JsonProperty("Width")]
        public double Width { get; set; }
        [JsonProperty("LogFont")]
        public LogFontWrapper LogFontWrapper { get; set; }
    }

}
