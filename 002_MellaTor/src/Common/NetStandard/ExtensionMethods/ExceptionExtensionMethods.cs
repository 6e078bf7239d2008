using System;
using System.Net;
using MellaTor.Common.NetStandard.Exceptions;
using MellaTor.Common.NetStandard.Middleware;

namespace MellaTor.Common.NetStandard.ExtensionMethods
{
    /// <summary>
    /// Extension methods for exceptions
    /// </summary>
    public static class ExceptionExtensionMethods
    {
        /// <summary>
        /// Converts exception to API error data
        /// </summary>
        public static ApiErrorData ToApiErrorData(this Exception exception)
        {
            return new ApiErrorData(exception);
        }

        /// <summary>
        /// Returns suggested http status code for exception in API response
        /// </summary>
        public static HttpStatusCode ToHttpStatusCode(this Exception exception)
        {
            // Order only matters if these exception types inherit from each other; the first
            // matching check wins.
            if (exception is ForbiddenException)
            {
                return HttpStatusCode.Forbidden;
            }

            if (exception is InvalidArgumentException)
            {
                return HttpStatusCode.BadRequest;
            }

            if (exception is ConflictException)
            {
                return HttpStatusCode.Conflict;
            }

            if (exception is NotFoundException)
            {
                return HttpStatusCode.NotFound;
            }

            if (exception is UnauthorizedException)
            {
                return HttpStatusCode.Unauthorized;
            }

            // For any other unknown case we return status code: 500; Internal Server Error
            return HttpStatusCode.InternalServerError;
        }
    }
}
