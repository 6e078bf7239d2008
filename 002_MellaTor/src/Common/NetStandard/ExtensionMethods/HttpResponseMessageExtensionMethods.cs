/*
 * Reads an HTTP response body and either deserializes it into the requested type or turns an error
 * response into a typed exception. On success the body is parsed as T. On failure it is parsed as
 * ApiErrorData, and the status code picks the exception, which carries the error's message and
 * error list. Statuses without a mapped exception, and bodies that parse to null, fall through to
 * the library's generic status-code failure.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Exceptions;
using MellaTor.Common.NetStandard.Middleware;

namespace MellaTor.Common.NetStandard.ExtensionMethods
{
    public static class HttpResponseMessageExtensionMethods
    {
        public static async Task<T> ValidateResponse<T>(this HttpResponseMessage response)
        {
            string result = await response.Content.ReadAsStringAsync()
                                          .ConfigureAwait(false);
            if (response.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<T>(result, JsonSerializerSettingsExtensionMethods.Initialize(new JsonSerializerSettings()));
            }

            // It means it's our error 
            ApiErrorData apiError = JsonConvert.DeserializeObject<ApiErrorData>(result, JsonSerializerSettingsExtensionMethods.Initialize(new JsonSerializerSettings()));
            if (apiError != null)
            {
                switch (response.StatusCode)
                {
                    // Unauthorized and PaymentRequired break out of the switch, so they reach the
                    // generic failure below rather than a typed exception.
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.PaymentRequired:
                        break;
                    case HttpStatusCode.Forbidden:
                        throw new ForbiddenException(apiError.Message, apiError.Errors);
                    case HttpStatusCode.BadRequest:
                        throw new InvalidArgumentException(apiError.ErrorCode, apiError.Message, apiError.Errors);
                    case HttpStatusCode.Conflict:
                        throw new ConflictException(apiError.Message, apiError.Errors);
                    case HttpStatusCode.NotFound:
                        throw new NotFoundException(apiError.Message, apiError.Errors);
                }
            }

            // Only failed responses get here, so this call throws HttpRequestException; a 500 or a
            // 401, for example, ends here.
            response.EnsureSuccessStatusCode();
            return default(T); // We will never reach this point
        }
    }
}
