/*
 * Extension that turns an ApiErrorData into JSON text through Newtonsoft.Json's JsonConvert, using
 * default serializer settings.
 */
using MellaTor.Common.NetStandard.Middleware;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.ExtensionMethods
{
    public static class ApiErrorDataExtensionMethods
    {
        public static string ToJsonString(this ApiErrorData apiErrorData)
        {
            return JsonConvert.SerializeObject(apiErrorData);
        }
    }
}
