using System;

namespace MellaTor.SDK
{
    /// <summary>
    /// Interface representing parameters of a print request.
    /// It is used for checking progress of asynchronous printing and return print status across all spooled jobs.
    /// Use it as an input parameter into asynchronous print methods and events.
    /// </summary>
    public interface IPrintRequest : IDisposable
    {
        /// <summary>
        /// Event used for tracking changes in local print job status.
        /// </summary>
        event EventHandler PrintJobStatusChanged;

        /// <summary>
        /// Event used for tracking changes in spooler print job status.
        /// </summary>
        event EventHandler SpoolJobStatusChanged;

        /// <summary>
        /// Gets local print job status. Can be different the spool job status, because spool system printing is out of Print Engine's knowledge.
        /// </summary>
        PrintJobStatus PrintJobStatus { get; }

        /// <summary>
        /// Gets spool job status. Marked as deprecated because system spooled can not always put proper status available for specific job.
        /// </summary>
        SpoolJobStatus SpoolJobStatus { get; }

        /// <summary>
        /// Gets print exception that is shown when local print job failed.
        /// </summary>
        SDKException PrintException { get; }

        /// <summary>
        /// Gets the printer name loaded into current print job.
        /// </summary>
        string PrinterName { get; }
        /// <summary>
        /// Gets the label name loaded into current print job.
        /// </summary>
        string LabelName { get; }

        /// <summary>
        /// Gets the name under which the job is known to the printer.
        /// </summary>
        string JobName { get; }
        /// <summary>
        /// Gets the quantity requested by the SDK to be printed. 
        /// </summary>
        string RequestedQuantity { get; }

        /// <summary>
        /// Cancels the specific print request.
        /// </summary>
        void Cancel();
    }
}
