namespace MellaTor.SDK
{
    /// <summary>
    /// Interface used for setting label preview parameters
    /// </summary>
    public interface ILabelPreviewSettings
    {
        /// <summary>
        /// Gets/sets if all fields should be converted to String type
        /// Valid values: True / False
        /// Default value: False
        /// </summary>
        /// <returns></returns>
        bool ConvertAllFieldTypesToString { get; set; }

        /// <summary>
        /// Gets/sets to generate preview files on the disk.
        /// Valid values:  < b > True< /b > or  < b > False< / b >
        /// Default value: False
        /// </summary>
        bool PreviewToFile { get; set; }
        /// <summary>
        /// Gets/sets if a preview should be generated using the default size.
        /// Valid values: True / False
        /// Default value: False
        /// </summary>
        /// <returns></returns>
        bool UseDefaultSize { get; set; }
        /// <summary>
        /// Gets/sets to select which side of the label is shown.
        /// Valid values: FormatPreviewSide.FrontSide, FormatPreviewSide.BackSide, FormatPreviewSide.BothSides;
        /// Default value: FormatPreviewSide.FrontSide
        /// </summary>
        /// <returns></returns>
        FormatPreviewSide FormatPreviewSide { get; set; }
        /// <summary>
        /// Gets/sets to specify the image format of the preview output.
        /// Valid values: Any valid string
        /// Default value: PNG
        /// </summary>
        /// <returns></returns>
        string ImageFormat { get; set; }
        /// <summary>
        /// Gets/sets to specify the width of image if UseDefaultSize is set to false.
        /// Valid values: Any valid positive integer
        /// Default value: 0
        /// </summary>
        /// <returns></returns>
        int Width { get; set; }
        /// <summary>
        /// Gets/sets to specify the height of image if UseDefaultSize is set to false
        /// Valid values: Any valid positive integer
        /// Default value: 0
        /// </summary>
        int Height { get; set; }
        /// <summary>
        /// Gets/sets to specify destination folder for <see cref="PreviewToFile"/> 
        /// </summary>
        string Destination { get; set; }
        /// <summary>
        /// Gets/sets to specify if content of the text objects should be sample value or content defined in the font settings
        /// </summary>
        bool ShowSampleValues { get; set; }
        /// <summary>
        /// This method opens the databases included in the label during preview generation.
        /// </summary>
        /// <returns></returns>
        bool OpenDatabases { get; set; }
    }
}
