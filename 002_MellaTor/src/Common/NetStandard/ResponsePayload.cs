using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard
{
    /// <summary>
    /// A service's answer: the result as JSON, or the name of the stored payload that holds it
    /// (StorageName), or the error the call ended with.
    /// </summary>
    public class ResponsePayload : BasePayload
    {
        [JsonProperty("Exception")]
        public CommunicationExceptionInfoModel Exception { get; set; }
    }
}
