/*
 * Drives the HTTP helper against an HttpListener on a free loopback port. The serving loop echoes
 * the subscription header inside its JSON body, or answers with a status taken from the URL. The
 * tests check headers, client reuse and how error answers become exceptions. Each test instance
 * starts its listener in the constructor, and closing it in Dispose also ends the loop.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MellaTor.Common.NetStandard;
using MellaTor.Common.NetStandard.Exceptions;
using MellaTor.Common.NetStandard.Helpers;
using Xunit;

namespace MellaTor.Common.Tests
{
    public class Echo
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// A service on 127.0.0.1: /echo answers with the subscription header (GET), the posted value
    /// and the header (POST) or no content (DELETE); /error/{code} and /html/{code} answer that
    /// status with an ApiErrorData body or with HTML.
    /// </summary>
    public sealed class HttpHelperTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string root;

        public HttpHelperTests()
        {
            // The port comes from the azurite fixture's FreePort helper. HttpListener requires the
            // trailing slash on a prefix.
            root = $"http://127.0.0.1:{Azurite.FreePort()}/";
            listener.Prefixes.Add(root);
            listener.Start();
            // The loop runs in the background without being awaited, until the listener stops.
            _ = Task.Run(ServeAsync);
        }

        public void Dispose()
        {
            // Closing makes the pending GetContextAsync throw, and the loop catches that and
            // returns.
            listener.Close();
        }

        private async Task ServeAsync()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }

                var request = context.Request;
                // "/error/404" splits into ["error", "404"]; a second segment, when present, is
                // the status code to send.
                var parts = request.Url.AbsolutePath.Trim('/').Split('/');
                var subscription = request.Headers[WebApiConstants.SubscriptionIdHeaderKey];
                string body = null;
                // The status is set before any body bytes are written. Without a code, DELETE gets
                // 204 and every other method gets 200.
                context.Response.StatusCode = parts.Length > 1 ? int.Parse(parts[1]) : request.HttpMethod == "DELETE" ? 204 : 200;
                if (parts[0] == "error")
                {
                    body = "{\"ErrorCode\":77,\"Message\":\"refused\",\"Errors\":[\"field\"]}";
                }
                else if (parts[0] == "html")
                {
                    body = "<html>error</html>";
                }
                else if (request.HttpMethod == "POST")
                {
                    // The subscription id is spliced in before the posted JSON's closing quote and
                    // brace: {"Value":"x"} with header sub-2 comes back with Value "x|sub-2".
                    body = new StreamReader(request.InputStream).ReadToEnd().Replace("\"}", "|" + subscription + "\"}");
                }
                else if (request.HttpMethod == "GET")
                {
                    body = "{\"Value\":\"" + subscription + "\"}";
                }

                if (body != null)
                {
                    var bytes = Encoding.UTF8.GetBytes(body);
                    await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                }
                // Closing sends the response, also when no body was written, as for DELETE.
                context.Response.Close();
            }
        }

        [Fact]
        public async Task GetPostAndDeleteCarryTheSubscriptionHeader()
        {
            var echo = new Uri(root + "echo");

            Assert.Equal("sub-1", (await HttpHelper.GetServiceData<Echo>(echo, "sub-1")).Value);
            Assert.Equal("x|sub-2", (await HttpHelper.PostServiceData<Echo, Echo>(echo, "sub-2", new Echo { Value = "x" }, ("X-Extra", "1"))).Value);
            // With a blank id, the listener reads the header as empty or absent, so the echoed
            // value is an empty string.
            Assert.Equal(string.Empty, (await HttpHelper.GetServiceData<Echo>(echo, " ")).Value);
            await HttpHelper.DeleteServiceData(echo, "sub-3");

            using (var client = new HttpClient())
            {
                // Two calls share one HttpClient, and the second still echoes sub-5, so the
                // subscription header is set per request rather than carried over from the first
                // call.
                await HttpHelper.GetServiceData<Echo>(client, echo, "sub-4");
                Assert.Equal("sub-5", (await HttpHelper.GetServiceData<Echo>(client, echo, "sub-5")).Value);
            }

            // DeleteServiceData reports a failed status as HttpResponseException carrying the
            // status code and the raw body, not as the typed exceptions GET raises.
            var failed = await Assert.ThrowsAsync<HttpResponseException>(() => HttpHelper.DeleteServiceData(new Uri(root + "error/404"), "sub-3"));
            Assert.Equal(HttpStatusCode.NotFound, failed.StatusCode);
            Assert.Contains("refused", failed.Content);
        }

        [Fact]
        public async Task ErrorAnswersBecomeTypedExceptionsOrFallThroughToTheStatus()
        {
            Task Get(string path) => HttpHelper.GetServiceData<Echo>(new Uri(root + path), "sub");

            // An ApiErrorData body with status 400, 403, 404 or 409 becomes the matching typed
            // exception, carrying its code, message and errors list.
            var invalid = await Assert.ThrowsAsync<InvalidArgumentException>(() => Get("error/400"));
            Assert.Equal(77, invalid.ErrorCode);
            Assert.Equal("refused", invalid.Message);
            Assert.Equal(new[] { "field" }, invalid.Errors);
            Assert.Equal(new[] { "field" }, (await Assert.ThrowsAsync<ForbiddenException>(() => Get("error/403"))).Errors);
            await Assert.ThrowsAsync<NotFoundException>(() => Get("error/404"));
            await Assert.ThrowsAsync<ConflictException>(() => Get("error/409"));

            // Statuses 401 and 500, and a 400 whose body is HTML instead of ApiErrorData, fall
            // back to HttpRequestException.
            await Assert.ThrowsAsync<HttpRequestException>(() => Get("error/401"));
            await Assert.ThrowsAsync<HttpRequestException>(() => Get("html/400"));
            await Assert.ThrowsAsync<HttpRequestException>(() => Get("error/500"));
        }
    }
}
