/*
 * The legacy JSON shape for a label background: a picture resize mode, a double rotation, and
 * contents as a string.
 */
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class BackgroundMetadata
    {
        [JsonProperty("ResizeMode")]
        public PictureResizeMode ResizeMode { get; set; }
        [JsonProperty("Rotation")]
        public double Rotation { get; set; }
        [JsonProperty("Contents")]
        public string Contents { get; set; }


    }
}
