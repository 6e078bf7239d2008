using System.Linq;

namespace MellaTor.Common.NetStandard
{
    public static class WebApiConstants
    {
        /// <summary>
        /// The request header that carries the caller's subscription id.
        /// </summary>
        public const string SubscriptionIdHeaderKey = "SubscriptionId";

        /// <summary>
        /// The characters a Windows path may not hold, on every platform: the control characters
        /// and " &lt; &gt; | : * ?.
        /// </summary>
        public static readonly char[] UnsupportedPathCharacters = Enumerable.Range(0, 32).Select(x => (char)x).Concat("\"<>|:*?").ToArray();
    }
}
