namespace MellaTor.SDK
{
    /// <summary>
    /// Interface used for barcode label Object
    /// </summary>
    public interface IBarcode : IContentObject
    {
        /// <summary>
        /// Gets barcode identifictaion string e.g. QRCODE -> "D3"
        /// </summary>
        string BarcodeId { get; } 
        /// <summary>
        /// Gets/sets  the dimension for compensating space not covered by the string.
        /// </summary>
        double SpaceCorrection { get; set; }
        /// <summary>
        /// Gets/sets if quiet zones should be added to the barcode right and left regions.
        /// </summary>
        bool IncludeQuietZones { get; set; }
        /// <summary>
        /// Gets/sets human readable text position.
        /// </summary>
        HumanInterpretationPosition HumanReadablePosition { get; set; }
        /// <summary>
        /// Gets/sets whether check digit is included in the barcode
        /// </summary>
        bool IncludeCheckDigit { get; set; }
        /// <summary>
        /// Gets/sets the ratio between narrow and wide modules in pixels.
        /// </summary>
        double Ratio { get; set; }
        /// <summary>
        /// Gets/sets content mask for human readable content.
        /// </summary>
        string HumanReadableContentMask { get; set; } 
        /// <summary>
        /// Gets/sets the mask character for human readable content
        /// </summary>
        string HumanReadableContentMaskCharacter { get; set; }
        /// <summary>
        /// Gets/sets whether human readable font for this barcode is different than default label font.
        /// </summary>
        bool HumanReadableHasCustomFont { get; set; }
        /// <summary>
        /// Gets/sets whether font is scaled to the size of the object (if object size is changed font size will be changed as well).
        /// </summary>
        bool AutoFontScaling { get; set; }
        /// <summary>
        /// Gets/sets human readable custom font name.
        /// </summary>
        string HumanReadableCustomFontName { get; set; }
        /// <summary>
        /// Gets/sets human readable custom font size.
        /// </summary>
        double HumanReadableCustomFontSize { get; set; }
        /// <summary>
        /// Gets/sets whether human readable text is set to bold.
        /// </summary>
        bool HumanReadableCustomFontBold { get; set; }
        /// <summary>
        /// Gets/sets whether human readable text is set to italic.
        /// </summary>
        bool HumanReadableCustomFontItalic { get; set; }
        /// <summary>
        /// Gets/sets the size of the smallest bar or space in the barcode
        /// </summary>
        double XDimension { get; set; }
        /// <summary>
        /// Gets/sets the height of rows of 2D barcodes
        /// </summary>
        double ModuleHeight { get; set; }
        /// <summary>
        /// Gets/Sets the type of the GS1Databar
        /// </summary>
        GS1DataBarSubtype DataBarType { get; set; }
        /// <summary>
        /// Gets/sets the size of the spacing between data characters and checksum characters.
        /// </summary>
        int InterCharacterGap { get; set; }
        /// <summary>
        /// Gets/sets whether letters contained in data characters descend into the bottom space
        /// </summary>
        bool DescenderBars { get; set; }
        /// <summary>
        /// Gets/sets whether all barcodes should use default dimensions or the dimensions specified.
        /// </summary>
        int NumberSystem { get; set; }
        /// <summary>
        /// Gets/sets whether the bar thickness is fixed with the number of pixels, or it is relative to the ratio multiplier.
        /// </summary>
        bool BearerBarHasFixedThickness { get; set; }
        /// <summary>
        /// Gets/sets whether to show internal vertical separators in the barcode.
        /// </summary>
        bool BearerBarShowVerticalBars { get; set; }
        /// <summary>
        /// Gets/sets the thickness of the bearer bar if BearerBarHasFixedThickness is set to False.
        /// </summary>
        int BearerBarThicknessMultiplier { get; set; }
        /// <summary>
        /// Gets/sets the amount of possible decoding error corrected for QR and Data Matrix barcode.
        /// </summary>
        int QRErrorCorrectionLevel { get; set; }
        /// <summary>
        /// Gets/sets the size of the matrix in Data Matrix barcode.
        /// </summary>
        DatamatrixFormat DatamatrixFormat { get; set; }
        /// <summary>
        /// Gets/sets the Data Matrix encoding.
        /// </summary>
        DatamatrixEncoding DatamatrixEncoding { get; set; }
        /// <summary>
        /// Gets/sets the codepage.
        /// </summary>
        int CodePage { get; set; }
        /// <summary>
        /// Gets/sets the QR encoding.
        /// </summary>
        QREncoding QREncoding { get; set; }
        /// <summary>
        /// Gets/sets the size of the QR matrix.
        /// </summary>
        QRSymbolVersion QRSymbolVersion { get; set; }
    }
}
