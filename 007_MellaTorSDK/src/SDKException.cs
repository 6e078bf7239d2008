using System;

namespace MellaTor.SDK
{
    /// <summary>
    /// Exception thrown from any method inside SDK.NET
    /// </summary>
    public class SDKException : Exception
    {
        /// <summary>
        /// Initializes a new instance of <see cref="SDKException"/> class.
        /// </summary>
        /// <param name="errorCode">Specifies SDK error type of error</param>
        /// <param name="message">Message that describes exception</param>
        /// <param name="exception">Exception that was handled by SDKException wrapper</param>
        public SDKException(SDKErrorCode errorCode, string message, Exception exception = null)
            : base(message, GetInnerException(exception))
        {
            // Only the code is stored here, so the Detailed and Debug members stay null unless a
            // caller sets them.
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="SDKException"/> class.
        /// </summary>
        /// <param name="errorCode">Specifies type of error</param>
        /// <param name="message">Message that describes exception</param>
        public SDKException(SDKErrorCode errorCode, string message) : base(message)
        {
            // The two-argument overload is chosen whenever no exception is passed, so this path
            // never attaches an inner exception.
            ErrorCode = errorCode;
            DetailedErrorCode = null;
            DebugMessage = message;
            DetailedMessage = string.Empty;
        }

        /// <summary>
        /// Gets or sets the error code of <see cref="SDKException"/>
        /// </summary>
        public SDKErrorCode ErrorCode { get; set; }
        /// <summary>
        /// Gets or sets the detailed error code of <see cref="SDKException"/> (i.e. HRESULT value)
        /// </summary>
        public string DetailedErrorCode { get; set; }
        /// <summary>
        /// Gets or sets the detailed message of <see cref="SDKException"/>
        /// </summary>
        public string DetailedMessage { get; set; }
        /// <summary>
        /// Gets or sets the debug message of <see cref="SDKException"/>
        /// </summary>
        public string DebugMessage { get; set; }

        /// <summary>
        /// Returns the string representation of <see cref="SDKException"/>
        /// </summary>
        public override string ToString()
        {
            // The detailed text is appended on its own line only when present, so an empty
            // DetailedMessage leaves the output equal to Message.
            string messageToReturn = Message;
            if (!string.IsNullOrEmpty(DetailedMessage))
                messageToReturn += Environment.NewLine + DetailedMessage;
            return messageToReturn;
        }

        /// <summary>
        /// The inner exception is kept only when the engine setting IncludeInnerExceptions equals
        /// boolean true. A missing engine, a missing setting or any other value drops it.
        /// </summary>
        private static Exception GetInnerException(Exception exception)
        {
            // Reading the setting goes through PrintEngineFactory.PrintEngine, which may try to
            // load the engine while the exception is being built.
            if (!Equals(PrintEngineFactory.PrintEngine?.GetSetting("IncludeInnerExceptions"), true))
                return null;
            return exception;
        }

        /// <summary>
        /// The setting read above comes from the engine, not from this field.
        /// </summary>
        internal static bool IncludeInnerExceptions;
    }
}
