namespace MellaTor.SDK
{
    /// <summary>
    /// This interface represents the settings relative only to service used for printing via web services and C, Java and ObjectiveC API.
    /// </summary>
    public interface IPrintServiceSettings
    {
       /// <summary>
        /// Gets or sets the maximum number of printing jobs that can be processed concurrently. 
        /// </summary>
        int MaxConcurrentPrintProcesses { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of session print processes that can be processed concurrently.
        /// </summary>
        int MaxConcurrentSessionPrintProcesses { get; set; }
        
        /// <summary>
        /// Gets or sets the label page background color. The value is specified in the Hexadecimal format: FF0000.
        /// </summary>
        string PageBackgroundColor { get; set; }

        /// <summary>
        /// Gets or sets whether the positive parts of the label background color are rendered to the print output or not.
        /// </summary>
        bool PaintPageBackground { get; set; }
        
        /// <summary>
        /// Gets or sets whether the 32 bit proxy layer will be used when printing 32-bit printer drivers.
        /// </summary>
        bool Enable32BitProxy { get; set; }
    }
}
