namespace MellaTor.Common.NetStandard.Middleware
{
    /// <summary>
    /// The user a contract call is made for.
    /// </summary>
    public class LmsUser
    {
        /// <summary>
        /// The application gateway's affinity cookie value, kept so that later calls reach the
        /// same back-end instance. Null until the gateway has set one.
        /// </summary>
        public string StickySessionId { get; set; }
    }
}
