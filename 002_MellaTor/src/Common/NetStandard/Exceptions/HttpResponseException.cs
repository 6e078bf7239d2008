/*
 * Carries a failed HTTP response's status and body, and builds Message from both, e.g. "Status
 * Code: NotFound Content: missing".
 */
using System;
using System.Net;

namespace MellaTor.Common.NetStandard.Exceptions
{
    public class HttpResponseException : Exception
    {
        public string Content { get; }

        public HttpStatusCode StatusCode { get; }

        public HttpResponseException(HttpStatusCode statusCode, string content) : base($"Status Code: {statusCode} Content: {content}")
        {
            StatusCode = statusCode;
            Content = content;
        }
    }
}
