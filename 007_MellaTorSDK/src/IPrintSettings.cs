namespace MellaTor.SDK
{
    /// <summary>
    /// Object that represents print settings that are valid with ILabel printing.
    /// Set these before using any print method of ILabel instance.
    /// </summary>
    public interface IPrintSettings
    {
        /// <summary>
        /// Gets/sets the printer name for print operations.
        /// </summary>
        string PrinterName { get; set; }
        /// <summary>
        /// Gets/sets the number of skip labels at the beginning of the print job.
        /// </summary>
        int SkipLabels { get; set; }
        /// <summary>
        /// Gets/sets the number of identical labels to print. Parameter will be ignored if ILabel.PrintAll method is used to print the job.
        /// </summary>
        int IdenticalCopies { get; set; }
        /// <summary>
        /// Gets/sets the number of label sets. Parameter will be ignored if ILabel.PrintAll method is used to print the job.
        /// </summary>
        int LabelSets { get; set; }
        /// <summary>
        /// Gets/sets the metadata. Metadata can be read in control center for all jobs.
        /// </summary>
        string Metadata { get; set; }
        /// <summary>
        /// Gets/sets the output file name if PrintToPdf is enabled.
        /// </summary>
        string OutputFileName { get; set; }
        /// <summary>
        /// Gets/sets if spool  job status should be monitored.
        /// </summary>
        bool MonitorSpoolJobStatus { get; set; }
        /// <summary>
        /// Gets/sets the job name.
        /// </summary>
        string JobName { get; set; }
        /// <summary>
        /// Gets/sets if the output will be printed to PDF.
        /// </summary>
        bool PrintToPdf { get; set; }
        /// <summary>
        /// Gets/sets if the new print job will override (false) or append (true) to the specified output (file) destination in the output file name.
        /// </summary>
        bool AppendToOutputFile { get; set; }
        /// <summary>
        /// Reset sall print settings to default values.
        /// </summary>
        void Reset();

        /// <summary>
        /// Sets the value of the print engine parameter with the specified name.
        /// </summary>
        /// <param name="parameter">The parameter name.</param>
        /// <param name="value">The parameter value</param>
        void SetParameter(string parameter, string value);
    }
}
