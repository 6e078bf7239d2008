namespace MellaTor.SDK
{
    /// <summary>
    /// Thrown when error during printing process happens
    /// </summary>
    public class PrintEngineException : SDKException
    {
        /// <summary>
        /// Initializes a new instance of <see cref="PrintEngineException"/> class
        /// </summary>
        /// <param name="errorCode">Specifies type of error inside Print Engine</param>
        /// <param name="message">Message that describes exception that occurred</param>
        /// <param name="innerException">Exception that was handled by SDKException.NET wrapper</param>
        public PrintEngineException(SDKErrorCode errorCode, string message, System.Exception innerException = null) : base(errorCode, message, innerException)
        {
        }
    }
}
