/*
 * Wire fields shared by payloads: the invoked action name, a payload store blob name, and inline
 * JSON data.
 */
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard
{
    public abstract class BasePayload
    {
        [JsonProperty("ActionName")]
        public string ActionName { get; set; }

        [JsonProperty("StorageName")]
        public string StorageName { get; set; }

        [JsonProperty("JsonPayload")]
        public string JsonPayload { get; set; }
    }
}
