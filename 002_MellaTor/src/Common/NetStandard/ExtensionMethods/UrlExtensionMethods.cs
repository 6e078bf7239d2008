/*
 * Builds controller URIs from a base API URI.
 */
using System;

namespace MellaTor.Common.NetStandard.ExtensionMethods
{
    public static class UrlExtensionMethods
    {
        public static Uri GetControllerUri(this Uri apiUri, string controller)
        {
            // Slashes at the join are trimmed so exactly one remains: "…/api/" plus "/users" gives
            // "…/api/users". A null URI or a blank controller returns apiUri unchanged.
            return apiUri is not null && !String.IsNullOrWhiteSpace(controller)
                ? new Uri(apiUri.ToString().TrimEnd('/') + '/' + controller.TrimStart('/'))
                : apiUri;
        }
    }
}
