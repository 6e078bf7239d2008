/*
 * Holds what every HTTP communication client shares: the payload store for large results, optional
 * telemetry, a telemetry prefix, and the JSON settings used for both requests and responses.
 */
using Microsoft.ApplicationInsights;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard
{
    public abstract class BaseHttpCommunication<TInterface>
        where TInterface : class
    {
        protected readonly IPayloadStore payloadStore;
        protected readonly TelemetryClient telemetryClient;
        protected readonly string telemetryRequestPrefix;
        protected readonly JsonSerializerSettings jsonSerializerSettings;

        protected BaseHttpCommunication(IPayloadStore payloadStore, TelemetryClient telemetryClient, string telemetryRequestPrefix)
        {
            this.payloadStore = payloadStore;
            this.telemetryClient = telemetryClient;
            this.telemetryRequestPrefix = telemetryRequestPrefix;
            // TypeNameHandling.Objects makes Json.NET write and read object type names, so both
            // ends must agree on these settings.
            jsonSerializerSettings = new JsonSerializerSettings().Initialize(TypeNameHandling.Objects, null);
        }
    }
}
