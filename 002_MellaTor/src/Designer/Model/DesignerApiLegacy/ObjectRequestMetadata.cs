/*
 * A legacy object request pairing an object with the edit operation to apply. Operation falls back
 * to Default when unset.
 */
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class ObjectRequestMetadata
    {
        [JsonProperty("Object")]
        public BaseObject Object { get; set; }
        [JsonProperty("Operation")]
        public RequestOperation Operation { get; set; }
    }
}
