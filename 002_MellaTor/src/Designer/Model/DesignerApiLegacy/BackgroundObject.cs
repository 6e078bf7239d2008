/*
 * A legacy background is a picture object with an IsGraphicEnabled flag. The flag stays true when
 * the JSON omits it.
 */
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class BackgroundObject : PictureObject
    {
        [JsonProperty("IsGraphicEnabled")]
        public bool IsGraphicEnabled { get; set; } = true;
    }
}
