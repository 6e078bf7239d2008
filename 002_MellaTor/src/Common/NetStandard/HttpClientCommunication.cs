/*
 * Base for typed clients that call a method of TInterface on a remote HTTP service, written as a
 * lambda such as x => x.Method(args). Every SendAsync overload funnels into one private method.
 * That method first looks in the payload store under the storage name and returns any stored
 * result without a request. Otherwise it serializes a RequestPayload, POSTs it through one lazily
 * created shared HttpClient, and decodes the ResponsePayload. A remote error becomes a
 * CommunicationException, and a result with a storage name is fetched from the store. Dispose
 * releases the shared client.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.ApplicationInsights.DataContracts;

using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard
{
    public abstract class HttpClientCommunication<TInterface> : BaseHttpCommunication<TInterface>, IDisposable
        where TInterface : class
    {
        /// <summary>
        /// Shared HTTP client is used for sending performance-critic messages, because creating a new HttpClient is a very expensive operation
        /// </summary>
        private HttpClient sharedHttpClient;
        /// <summary>
        /// Guards creation and disposal of sharedHttpClient so that concurrent callers build at
        /// most one client.
        /// </summary>
        private readonly object sharedHttpClientSyncRoot = new object();
        private bool disposed;

        /// <summary>
        /// Host name placed into every request URI; derived clients supply it.
        /// </summary>
        protected abstract string HttpHost { get; }

        protected HttpClientCommunication(IPayloadStore payloadStore, Microsoft.ApplicationInsights.TelemetryClient telemetryClient, string telemetryRequestPrefix)
            : base(payloadStore, telemetryClient, telemetryRequestPrefix)
        {
        }

        protected Uri BuildRequestUri(string requestPath, int port)
        {
            var baseAddress = new Uri(string.Format("http://{0}:{1}/", HttpHost, port));
            return string.IsNullOrWhiteSpace(requestPath) ? baseAddress : new Uri(baseAddress, requestPath);
        }

        protected Task SendAsync(string storageName, int port, Expression<Action<TInterface>> action, int timeout = 30, IStickySessionProvider stickySessionProvider = null)
        {
            return SendAsync(storageName, port, null, action, timeout, stickySessionProvider);
        }

        protected Task SendAsync(string storageName, int port, string requestPath, Expression<Action<TInterface>> action, int timeout = 30, IStickySessionProvider stickySessionProvider = null)
        {
            // Calls without a return value are sent with TResponse = object, so any response data
            // is decoded as an untyped object.
            return SendAsync<object>(storageName, port, requestPath, action?.Body, timeout, stickySessionProvider);
        }

        protected Task<TResponse> SendAsync<TResponse>(string storageName, int port, Expression<Func<TInterface, TResponse>> action, int timeout = 30, IStickySessionProvider stickySessionProvider = null)
            where TResponse : class
        {
            return SendAsync<TResponse>(storageName, port, null, action, timeout, stickySessionProvider);
        }

        protected Task<TResponse> SendAsync<TResponse>(string storageName, int port, string requestPath, Expression<Func<TInterface, TResponse>> action, int timeout = 30, IStickySessionProvider stickySessionProvider = null)
            where TResponse : class
        {
            return SendAsync<TResponse>(storageName, port, requestPath, action?.Body, timeout, stickySessionProvider);
        }

        protected async Task<TResponse> SendAsync<TResponse>(string storageName, int port, Expression<Func<TInterface, Task<TResponse>>> asyncAction, int timeout = 30, IStickySessionProvider stickySessionProvider = null)
            where TResponse : class
        {
            return await SendAsync(storageName, port, null, asyncAction, timeout, stickySessionProvider);
        }

        protected async Task<TResponse> SendAsync<TResponse>(string storageName, int port, string requestPath, Expression<Func<TInterface, Task<TResponse>>> asyncAction, int timeout = 30, IStickySessionProvider stickySessionProvider = null)
            where TResponse : class
        {
            TResponse decodedPayload = await SendAsync<TResponse>(storageName, port, requestPath, asyncAction?.Body, timeout, stickySessionProvider);
            return await Task.Run(() => { return decodedPayload; });
        }

        /// <summary>
        /// All overloads end here. actionBody must be a direct method call on the interface, or the
        /// cast below throws.
        /// </summary>
        private async Task<TResponse> SendAsync<TResponse>(string storageName, int port, string requestPath, Expression actionBody, int timeout = 30, IStickySessionProvider stickySessionProvider = null)
            where TResponse : class
        {
            // The fresh payload carries only the storage name. Decoding it reads the payload
            // store, so a result already stored under storageName is returned without any HTTP
            // call.
            ResponsePayload apiResponsePayload = new ResponsePayload() { StorageName = storageName };
            TResponse decodedPayload = await DecodeResponsePayloadAsync<TResponse>(apiResponsePayload);

            if (decodedPayload == null)
            {
                RequestPayload requestPayload = PrepareRequestPayload(storageName, (MethodCallExpression)actionBody);

                try
                {
                    HttpClient httpClient = GetOrCreateSharedHttpClient();
                    string requestPayloadJson = JsonConvert.SerializeObject(requestPayload, jsonSerializerSettings);

                    using (StringContent httpContent = new StringContent(requestPayloadJson, Encoding.UTF8, "application/json"))
                    {
                        Uri requestRoot = BuildRequestUri(requestPath, port);
                        using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, requestRoot) { Content = httpContent })
                        {
                            // The sticky-session provider adds its affinity cookie before sending.
                            stickySessionProvider?.BeforeRequestSent(request);
                            // The per-call timeout, in seconds, is enforced by this token, because
                            // the shared client's own timeout is infinite.
                            using (CancellationTokenSource timeoutSource = new CancellationTokenSource(TimeSpan.FromSeconds(timeout)))
                            {
                                using (HttpResponseMessage requestResponse = await httpClient.SendAsync(request, timeoutSource.Token))
                                {
                                    // This runs before EnsureSuccessStatusCode, so an affinity
                                    // cookie is captured even from an error response.
                                    stickySessionProvider?.AfterResponseReceived(requestResponse);
                                    requestResponse.EnsureSuccessStatusCode();
                                    apiResponsePayload = JsonConvert.DeserializeObject<ResponsePayload>(await requestResponse.Content.ReadAsStringAsync(), jsonSerializerSettings);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are recorded when telemetry is available and then rethrown
                    // unchanged.
                    telemetryClient?.TrackException(ex);
                    throw;
                }

                // The response's own storage name, if any, decides whether the result comes inline
                // or from the payload store.
                decodedPayload = await DecodeResponsePayloadAsync<TResponse>(apiResponsePayload);
            }

            return decodedPayload;
        }

        /// <summary>
        /// Returns default when there is no payload or no data. It throws CommunicationException
        /// when the remote side reported an exception.
        /// </summary>
        private async Task<TResponse> DecodeResponsePayloadAsync<TResponse>(ResponsePayload payload)
        {
            if (payload == null)
            {
                return default(TResponse);
            }

            if (payload.Exception != null)
            {
                throw new CommunicationException(payload.Exception);
            }

            // A blank storage name means the result travelled inline in JsonPayload; otherwise the
            // JSON is downloaded from the payload store.
            string dataFromStorage = string.IsNullOrWhiteSpace(payload.StorageName) ? payload.JsonPayload : await payloadStore.DownloadAsync(payload.StorageName);

            return string.IsNullOrWhiteSpace(dataFromStorage) ?
                default(TResponse) :
                JsonConvert.DeserializeObject<TResponse>(dataFromStorage, jsonSerializerSettings);
        }

        private HttpClient GetOrCreateSharedHttpClient()
        {
            // Double-checked locking: the unlocked check skips the lock once the client exists,
            // and the locked check stops two threads both creating one.
            if (sharedHttpClient == null)
            {
                lock (sharedHttpClientSyncRoot)
                {
                    if (sharedHttpClient == null)
                    {
                        sharedHttpClient = CreateHttpClient();
                    }
                }
            }

            return sharedHttpClient;
        }

        private HttpClient CreateHttpClient()
        {
            var handler = new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip,
                UseCookies = false,
            };
            var httpClient = new HttpClient(handler);
            // Timeouts are applied per request through the cancellation token in SendAsync instead
            // of on the shared client.
            httpClient.Timeout = Timeout.InfiniteTimeSpan;
            return httpClient;
        }

        /// <summary>
        /// Release managed and unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="HttpClientCommunication{TInterface}"/> class and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                // Disposal takes the same lock as creation, and the field is cleared afterwards. A
                // later send would create a new client.
                lock (sharedHttpClientSyncRoot)
                {
                    sharedHttpClient?.Dispose();
                    sharedHttpClient = null;
                }
            }

            disposed = true;
        }

        private RequestPayload PrepareRequestPayload(string storageName, MethodCallExpression actionInfo)
        {
            Activity activityCurrent = Activity.Current;
            RequestPayload requestPayload = new RequestPayload()
            {
                TelemetryOperationId = Activity.Current?.RootId,
                TelemetryParentOperationId = Activity.Current?.SpanId.ToString(),
                StorageName = storageName,
                ActionName = actionInfo.Method.Name,
            };

            // Each argument expression is compiled and invoked on the caller's side, and the
            // resulting values are serialized in order. For x => x.Run(id, GetName()), GetName()
            // runs here. With no arguments, JsonPayload stays null.
            object[] actionParameters = actionInfo.Arguments.Select(x => Expression.Lambda(x).Compile().DynamicInvoke()).ToArray();
            if (actionParameters != null && actionParameters.Any())
            {
                requestPayload.JsonPayload = JsonConvert.SerializeObject(actionParameters, jsonSerializerSettings);
            }

            return requestPayload;
        }
    }
}
