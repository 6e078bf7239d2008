namespace MellaTor.SDK
{
    /// <summary>
    /// Enumerates all possible local print job statuses
    /// </summary>
    public enum PrintJobStatus
    {
        /// <summary>
        /// Print job status is unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// Print job was just created in internal Print Engine object model.
        /// </summary>
        Created,
        /// <summary>
        /// Print job is being printed
        /// </summary>
        Printing,
        /// <summary>
        /// Printing is completed and print job is in final state
        /// </summary>
        Completed,
        /// <summary>
        /// Print job has been canceled.
        /// </summary>
        Canceled,
        /// <summary>
        /// Print job has stopped because of some error.
        /// </summary>
        Error,
        /// <summary>
        /// Print job waiting for batch completed.
        /// </summary>
        Waiting
    }
}
