/*
 * JSON-serialized description of a remote exception, holding outer and inner messages and stack
 * traces. It is wrapped by CommunicationException when received.
 */
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard
{
    public class CommunicationExceptionInfoModel
    {
        [JsonProperty("Message")]
        public string Message { get; set; }

        [JsonProperty("InnerMessage")]
        public string InnerMessage { get; set; }

        [JsonProperty("StackTrace")]
        public string StackTrace { get; set; }

        [JsonProperty("InnerStackTrace")]
        public string InnerStackTrace { get; set; }
    }
}
