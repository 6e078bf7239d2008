/*
 * Keeps HTTP calls for one user on the same gateway backend by storing and replaying an affinity
 * cookie. After a response, if the user has no id yet, the value of the first Set-Cookie header is
 * saved on the LmsUser. Before each request, a stored id is sent back as a Cookie header. The
 * LmsUser instance holds this state between calls.
 */
using System.Linq;
using System.Net.Http;

using MellaTor.Common.NetStandard.Middleware;

namespace MellaTor.Common.NetStandard
{
    public class AzureApplicationGatewayStickySessionProvider : IStickySessionProvider
    {
        private static readonly string stickySesssionHeaderName = "ApplicationGatewayAffinity";

        private readonly LmsUser lmsUser;

        public AzureApplicationGatewayStickySessionProvider(LmsUser lmsUser)
        {
            this.lmsUser = lmsUser;
        }

        public void BeforeRequestSent(HttpRequestMessage request)
        {
            if (!string.IsNullOrWhiteSpace(lmsUser.StickySessionId))
            {
                request.Headers.TryAddWithoutValidation("Cookie", $"{stickySesssionHeaderName}={lmsUser.StickySessionId}");
            }
        }

        public void AfterResponseReceived(HttpResponseMessage response)
        {
            // The id is captured only once; while one is stored, later Set-Cookie headers are
            // ignored.
            if (string.IsNullOrWhiteSpace(lmsUser.StickySessionId))
            {
                string applicationGatewayCookieValue =
                    response.Headers.Contains("Set-Cookie") && response.Headers.TryGetValues("Set-Cookie", out var cookies)
                        ? cookies.FirstOrDefault()
                        : string.Empty;

                // Example: "ApplicationGatewayAffinity=abc123; Path=/" splits to
                // "ApplicationGatewayAffinity=abc123" and then to "abc123". With no header the
                // value is empty, and a blank result is not stored.
                applicationGatewayCookieValue = applicationGatewayCookieValue?.Split(';')?.FirstOrDefault()?.Split('=')?.LastOrDefault();

                if (!string.IsNullOrWhiteSpace(applicationGatewayCookieValue))
                {
                    lmsUser.StickySessionId = applicationGatewayCookieValue;
                }
            }
        }
    }
}
