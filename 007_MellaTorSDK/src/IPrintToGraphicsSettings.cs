namespace MellaTor.SDK
{
    /// <summary>
    /// Interface for setting label preview for WPF and WindowsForms
    /// </summary>
    public interface IPrintToGraphicsSettings
    {
        /// <summary>
        /// Gets/sets to specify the number of label copies.
        /// Valid values: Any valid string
        /// Default value: 1
        /// </summary>
        int Quantity { get; set; }
        /// <summary>
        /// Gets/sets to generate image files instead of the printable image structure.
        /// Valid values: True, False
        /// Default value: False
        /// </summary>
        bool PrintToFiles { get; set; }

        /// <summary>
        /// Gets/sets to specify output image file format
        /// Valid values: Any valid image format
        /// Default value: PNG
        /// </summary>
        string ImageFormat { get; set; }

        /// <summary>
        /// Gets/sets to specify output destination folder when generating image files instead of the printable image structure.
        /// Valid values: Any valid string
        /// Default value: empty
        /// </summary>
        string DestinationFolder { get; set; }

        /// <summary>
        /// Gets/sets to specify if all label copies  should be printed as defined in the data set
        /// Valid values: Any valid string
        /// Default value: False
        /// </summary>
        bool PrintAll { get; set; }

        /// <summary>
        /// Specifies whether the method should throw an exception in case of error in printing.
        /// </summary>
        bool ThrowException { get; set; }
    }
}
