namespace MellaTor.SDK
{
    /// <summary>
    /// Enumerates all possible spool print job statuses
    /// </summary>
    public enum SpoolJobStatus
    {
        /// <summary>
        /// The values are implicit and start at 0, so the order must stay fixed.
        /// </summary>
        Unknown,
        Spooling,
        Ready,
        Paused,
        Error,
        Printing,
        Printed,
        Deleted,
        Offline,
        PaperOut,
        UserIntervention
    }
}
