using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard
{
    /// <summary>
    /// A call sent to a service: the action's name and its arguments as a JSON array.
    /// </summary>
    public class RequestPayload : BasePayload
    {
        [JsonProperty("TelemetryOperationId")]
        public string TelemetryOperationId { get; set; }

        [JsonProperty("TelemetryParentOperationId")]
        public string TelemetryParentOperationId { get; set; }
    }
}
