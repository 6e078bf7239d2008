using System.Net.Http;

namespace MellaTor.Common.NetStandard
{
    /// <summary>
    /// Sticky session provider for request forwarding 
    /// </summary>
    public interface IStickySessionProvider
    {
        /// <summary>
        /// Callback executed before request is sent
        /// used for forwarding a request to a specific app instance, behind the load balancer
        /// </summary>
        /// <param name="request">request</param>
        void BeforeRequestSent(HttpRequestMessage request);

        /// <summary>
        /// Callback executed after response is received
        /// used for setting stickiness for a specific app instance, behind the load balancer
        /// </summary>
        /// <param name="response">response</param>
        void AfterResponseReceived(HttpResponseMessage response);
    }
}
