using System.Reflection;

namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Version of Label Preview Settings for use in Web Service
    /// </summary>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true)]
    public class LabelPreviewSettings : ILabelPreviewSettings
    {
        /// <summary>
        /// Constructor for LabelPreviewSettings.
        /// </summary>
        public LabelPreviewSettings()
        {
            // Every other member starts at its type default: false, 0, FrontSide and a null
            // Destination. OpenDatabases is the exception and starts as true.
            ImageFormat = "PNG";
        }
        /// <summary>
        /// Gets/sets if all fields should be converted to String type
        /// Valid values: True / False
        /// Default value: False
        /// </summary>
        /// <returns></returns>
        public bool ConvertAllFieldTypesToString { get; set; }

        /// <summary>
        /// Gets/sets to generate preview files on the disk.
        /// Valid values:  < b > True< /b > or  < b > False< / b >
        /// Default value: False
        /// </summary>
        public bool PreviewToFile { get; set; }
        /// <summary>
        /// Gets/sets if a preview should be generated using the default size.
        /// Valid values: True / False
        /// Default value: False
        /// </summary>
        /// <returns></returns>
        public bool UseDefaultSize { get; set; }
        /// <summary>
        /// Gets/sets to select which side of the label is shown.
        /// Valid values: FormatPreviewSide.FrontSide, FormatPreviewSide.BackSide, FormatPreviewSide.BothSides;
        /// Default value: FormatPreviewSide.FrontSide
        /// </summary>
        /// <returns></returns>
        public FormatPreviewSide FormatPreviewSide { get; set; }
        /// <summary>
        /// Gets/sets to specify the image format of the preview output.
        /// Valid values: Any valid string
        /// Default value: PNG
        /// </summary>
        /// <returns></returns>
        public string ImageFormat { get; set; }
        /// <summary>
        /// Gets/sets to specify the width of image if UseDefaultSize is set to false.
        /// Valid values: Any valid positive integer
        /// Default value: 0
        /// </summary>
        /// <returns></returns>
        public int Width { get; set; }
        /// <summary>
        /// Gets/sets to specify the height of image if UseDefaultSize is set to false
        /// Valid values: Any valid positive integer
        /// Default value: 0
        /// </summary>
        public int Height { get; set; }
        /// <summary>
        /// Gets/sets to specify destination folder for <see cref="PreviewToFile"/> 
        /// </summary>
        public string Destination { get; set; }
        /// <summary>
        /// Gets/sets to specify if content of the text objects should be sample value or content defined in the font settings
        /// </summary>
        public bool ShowSampleValues { get; set; }
        /// <summary>
        /// This method opens the databases included in the label during preview generation.
        /// </summary>
        /// <returns></returns>
        public bool OpenDatabases { get; set; } = true;
    }
}
