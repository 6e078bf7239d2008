using System.Reflection;

namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Version of Print To Graphics Settings for use in Web Service and Json
    /// </summary>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true)]
    public class PrintToGraphicsSettings: IPrintToGraphicsSettings
    {
        /// <summary>
        /// Constructor for PrintToGraphicsSettings.
        /// </summary>
        public PrintToGraphicsSettings()
        {
            // Quantity is left at 0 even though the interface documents a default of 1.
            ImageFormat = "PNG";
            // By default a printing failure is thrown. When ThrowException is false, the failure
            // is expected to be reported through the result's PrintingError instead.
            ThrowException = true;
        }
        /// <summary>
        /// Gets/sets to specify the number of label copies.
        /// Valid values: Any valid string
        /// Default value: 0
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// Gets/sets to generate image files instead of the printable image structure.
        /// Valid values: True, False
        /// Default value: False
        /// </summary>
        public bool PrintToFiles { get; set; }

        /// <summary>
        /// Gets/sets to specify output image file format
        /// Valid values: Any valid image format
        /// Default value: PNG
        /// </summary>
        public string ImageFormat { get; set; }

        /// <summary>
        /// Gets/sets to specify output destination folder when generating image files instead of the printable image structure.
        /// Valid values: Any valid string
        /// Default value: empty
        /// </summary>
        public string DestinationFolder { get; set; }

        /// <summary>
        /// Gets/sets to specify if all label copies  should be printed as defined in the data set
        /// Valid values: Any valid string
        /// Default value: False
        /// </summary>
        public bool PrintAll { get; set; }

        /// <summary>
        /// Specifies whether the method should throw an exception in case of error in printing.
        /// </summary>
        public bool ThrowException { get; set; }
    }
}
