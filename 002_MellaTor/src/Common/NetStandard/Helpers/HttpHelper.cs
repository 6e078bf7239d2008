using System;
using System.Collections.Immutable;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Exceptions;
using MellaTor.Common.NetStandard.ExtensionMethods;

namespace MellaTor.Common.NetStandard.Helpers
{
    /// <summary>
    /// Helper class containing methods related to HTTP.
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// Sends a GET request to the specified endpoint.
        /// The response is then deserialized from JSON into the specified generic type.
        /// </summary>
        /// <typeparam name="T">Type of the data to return.</typeparam>
        /// <param name="uri">Uniform resource identifier.</param>
        /// <param name="subscriptionId">Subscription id.</param>
        /// <param name="additionalHeaders">Additional headers.</param>
        public static async Task<T> GetServiceData<T>(Uri uri, string subscriptionId, params (string, string)[] additionalHeaders) where T : class
        {
            // The client is disposed when the call completes, so each call opens its own
            // connection and the headers added to it never outlive the request.
            using (HttpClient client = CreateHttpClient())
            {
                // Awaited inside the using block so the client is not disposed while the request
                // is still running.
                return await GetServiceData<T>(client, uri, subscriptionId, additionalHeaders);
            }
        }

        /// <summary>
        /// Sends a GET request to the specified endpoint.
        /// The response is then deserialized from JSON into the specified generic type.
        /// </summary>
        /// <typeparam name="T">Type of the data to return.</typeparam>
        /// <param name="client">HTTP client that will be used for the request.</param>
        /// <param name="uri">Uniform resource identifier.</param>
        /// <param name="subscriptionId">Subscription id.</param>
        /// <param name="additionalHeaders">Additional headers.</param>
        public static async Task<T> GetServiceData<T>(HttpClient client,
                                                      Uri uri,
                                                      string subscriptionId,
                                                      params (string, string)[] additionalHeaders) where T : class
        {
            // Headers go on this request alone, so a caller-supplied client can be shared by
            // later and concurrent calls.
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, uri))
            {
                AddHeaders(request, subscriptionId, additionalHeaders);
                // Error mapping and JSON deserialization are left to ValidateResponse, which turns
                // known service errors into typed exceptions.
                using (HttpResponseMessage response = await client.SendAsync(request)
                                                                  .ConfigureAwait(false))
                {
                    return await response.ValidateResponse<T>();
                }
            }
        }
        /// <summary>
        /// Sends a POST request to the specified endpoint.
        /// The response is then deserialized from JSON into the specified generic type.
        /// </summary>
        /// <typeparam name="TOutputData">Type of the data to return.</typeparam>
        /// <typeparam name="TInputData">Type of the data to send.</typeparam>
        /// <param name="uri">Uniform resource identifier.</param>
        /// <param name="subscriptionId">Subscription id.</param>
        /// <param name="inputData">Type of the data to send.</param>
        /// <param name="additionalHeaders">Additional headers.</param>
        public static async Task<TOutputData> PostServiceData<TOutputData, TInputData>(Uri uri,
                                                                                       string subscriptionId,
                                                                                       TInputData inputData,
                                                                                       params (string, string)[] additionalHeaders) where TOutputData : class where TInputData : class
        {
            // Same lifetime rule as the GET overload: the client lives only for this one request.
            using (HttpClient client = CreateHttpClient())
            {
                return await PostServiceData<TOutputData, TInputData>(client, uri, subscriptionId, inputData, additionalHeaders);
            }
        }

        /// <summary>
        /// Sends a POST request to the specified endpoint.
        /// The response is then deserialized from JSON into the specified generic type.
        /// </summary>
        /// <typeparam name="TOutputData">Type of the data to return.</typeparam>
        /// <typeparam name="TInputData">Type of the data to send.</typeparam>
        /// <param name="client">HTTP client that will be used for the request.</param>
        /// <param name="uri">Uniform resource identifier.</param>
        /// <param name="subscriptionId">Subscription id.</param>
        /// <param name="inputData">Type of the data to send.</param>
        /// <param name="additionalHeaders">Additional headers.</param>
        public static async Task<TOutputData> PostServiceData<TOutputData, TInputData>(HttpClient client,
                                                                                       Uri uri,
                                                                                       string subscriptionId,
                                                                                       TInputData inputData,
                                                                                       params (string, string)[] additionalHeaders) where TOutputData : class where TInputData : class
        {
            // The body is serialized with the shared settings so property naming matches what the
            // response deserialization expects.
            String inputDataSerialized = JsonConvert.SerializeObject(inputData, JsonSerializerSettingsExtensionMethods.Initialize(new JsonSerializerSettings()));
            using (StringContent httpContent = new StringContent(inputDataSerialized, Encoding.UTF8, "application/json"))
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri) { Content = httpContent })
            {
                    AddHeaders(request, subscriptionId, additionalHeaders);
                    // Unlike GET, a failed POST is reported only as HttpResponseException with the
                    // raw body, not as the typed exceptions ValidateResponse throws.
                    using (HttpResponseMessage response = await client.SendAsync(request)
                                                                      .ConfigureAwait(false))
                    {
                        // Must run before reading the body, otherwise an error payload would be
                        // deserialized as TOutputData.
                        await response.ThrowIfUnsuccessfulStatusCode();
                        return JsonConvert.DeserializeObject<TOutputData>(await response.Content.ReadAsStringAsync()
                                                                                        .ConfigureAwait(false), JsonSerializerSettingsExtensionMethods.Initialize(new JsonSerializerSettings()));
                    }
            }
        }

        /// <summary>
        /// Sends a DELETE request to the specified endpoint.
        /// </summary>
        /// <param name="uri">Uniform resource identifier.</param>
        /// <param name="subscriptionId">Subscription id.</param>
        /// <param name="additionalHeaders">Additional headers.</param>
        public static async Task DeleteServiceData(Uri uri, string subscriptionId, params (string, string)[] additionalHeaders)
        {
            // Client is owned here and disposed after the DELETE finishes.
            using (HttpClient client = CreateHttpClient())
            {
                await DeleteServiceData(client, uri, subscriptionId, additionalHeaders);
            }
        }

        /// <summary>
        /// Sends a DELETE request to the specified endpoint.
        /// <param name="client">HTTP client that will be used for the request.</param>
        /// <param name="uri">Uniform resource identifier.</param>
        /// <param name="subscriptionId">Subscription id.</param>
        /// <param name="additionalHeaders">Additional headers.</param>
        /// </summary>
        public static async Task DeleteServiceData(HttpClient client, Uri uri, string subscriptionId, params (string, string)[] additionalHeaders)
        {
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Delete, uri))
            {
                AddHeaders(request, subscriptionId, additionalHeaders);
                using (var response = await client.SendAsync(request)
                                                  .ConfigureAwait(false))
                {
                    // A DELETE returns nothing, so success is judged only by the status code.
                    await response.ThrowIfUnsuccessfulStatusCode();
                }
            }
        }

        /// <summary>
        /// Checks if the response is successful. Otherwise, throws an exception denoting the cause.
        /// </summary>
        /// <param name="response">Response for validation.</param>
        private static async Task ThrowIfUnsuccessfulStatusCode(this HttpResponseMessage response)
        {
            if (!response.IsSuccessStatusCode)
            {
                string errorMessage;
                try
                {
                    // Content may be null; the null-conditional then awaits a null task, which
                    // throws and lands in the catch, leaving an empty message.
                    errorMessage = await response.Content?.ReadAsStringAsync();
                }
                catch
                {
                    // HTTP status code error is more important. Some error content reading issue shouldn't matter.
                    errorMessage = string.Empty;
                }

                // The status code is kept so callers can tell failures apart even when the body
                // could not be read.
                throw new HttpResponseException(response.StatusCode, errorMessage);
            }
        }

        /// <summary>
        /// Adds headers to the request
        /// </summary>
        /// <param name="request">HTTP request that will be sent.</param>
        /// <param name="subscriptionId">Subscription id.</param>
        /// <param name="additionalHeaders">Additional headers.</param>
        private static void AddHeaders(HttpRequestMessage request, string subscriptionId, (string, string)[] additionalHeaders)
        {
            // Null, empty or whitespace ids are skipped so no blank subscription header is sent.
            if (!string.IsNullOrWhiteSpace(subscriptionId))
            {
                request.Headers.Add(WebApiConstants.SubscriptionIdHeaderKey, subscriptionId);
            }

            // Pairs with a blank key or value are silently dropped; a null array throws here.
            foreach ((string key, string value) in additionalHeaders.Where(x => !string.IsNullOrWhiteSpace(x.Item1) && !string.IsNullOrWhiteSpace(x.Item2)))
            {
                // Add throws on headers that HttpClient treats as invalid request headers, and
                // appends rather than replaces an existing value.
                request.Headers.Add(key, value);
            }
        }

        /// <summary>
        /// Creates a new HTTP client instance
        /// </summary>
        private static HttpClient CreateHttpClient()
        {
            return new HttpClient(new HttpClientHandler());
        }
    }
}
