/*
 * Opt-in serialization means only Content is written, and Newtonsoft encodes the byte array as a
 * base64 string.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    [JsonObject(MemberSerialization.OptIn)]
    public class ImageDto
    {
        [JsonProperty("Content")]
        public byte[] Content { get; set; }
    }
}
