using System;
using System.Collections.Generic;
using MellaTor.Common.NetStandard.Exceptions;

namespace MellaTor.Common.NetStandard.Middleware
{
    /// <summary>
    /// The body of an API error response.
    /// </summary>
    public class ApiErrorData
    {
        public ApiErrorData()
        {
        }

        /// <summary>
        /// An ApiException gives its own code and errors; any other exception the general code.
        /// </summary>
        public ApiErrorData(Exception exception)
        {
            var apiException = exception as ApiException;
            ErrorCode = apiException?.ErrorCode ?? CommonErrorCode.General;
            Message = exception.Message;
            Errors = apiException?.Errors;
        }

        public int ErrorCode { get; set; }

        public string Message { get; set; }

        public IList<string> Errors { get; set; }
    }
}
