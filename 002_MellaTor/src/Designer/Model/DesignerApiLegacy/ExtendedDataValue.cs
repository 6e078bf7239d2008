/*
 * Wraps a fixed value given as any BaseContents subtype, such as number or date contents.
 */
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class ExtendedDataValue
    {
        [JsonProperty("FixedValue")]
        public BaseContents FixedValue { get; set; }
    }
}
