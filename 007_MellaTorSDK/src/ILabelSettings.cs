namespace MellaTor.SDK
{
    /// <summary>
    /// Contains the settings of the label as defined in the label document.
    /// </summary>
    public interface ILabelSettings
    {
        /// <summary>
        /// Gets the label width
        /// </summary>
        int Width { get; }

        /// <summary>
        /// Gets the label height
        /// </summary>
        int Height { get; }

        /// <summary>
        /// Gets the name of the printer the label was designed for
        /// </summary>
        string OriginalPrinterName { get; }

        /// <summary>
        /// Gets the name of the printer driver the label was designed for
        /// </summary>
        string OriginalPrinterDriver { get; }

        /// <summary>
        /// Gets the page layout of the label
        /// </summary>
        IPageLayout PageLayout { get; }

        /// <summary>
        /// Gets the dimension unit used in the label
        /// </summary>
        int DimensionUnit { get; }

        /// <summary>
        /// Gets the label orientation
        /// </summary>
        int Orientation { get; }
    }
}
