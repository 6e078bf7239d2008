namespace MellaTor.SDK
{
    /// <summary>
    /// SDK object for control center properties
    /// </summary>
    public interface IControlCenterProperties
    {
        /// <summary>
        /// Gets/sets URL of Control Center.
        /// </summary>
        string ControlCenterUrl { get; set; }
        /// <summary>
        /// True if Print Logging is enabled. False if Print Logging is disabled.
        /// </summary>
        bool IsPrintLoggingEnabled { get; set; }
        /// <summary>
        /// Returns True when Print Logging Completed or False when still logging the print job.
        /// </summary>
        bool IsPrintLoggingCompleted { get; }

        /// <summary>
        /// Logs into control center by using specified username and password.
        /// </summary>
        /// <param name="username">Username used for login into control center.</param>
        /// <param name="password">Password used for login into control center.</param>
        void Login(string username, string password);
    }
}
