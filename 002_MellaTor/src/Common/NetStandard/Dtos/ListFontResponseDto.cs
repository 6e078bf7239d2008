using System;

namespace MellaTor.Common.NetStandard.Dtos
{
    public class ListFontItemDto
    {
        public string Name { get; set; }
        /// <summary>
        /// FontType numbering starts at 1, so an unset field (value 0) matches no named member.
        /// </summary>
        public FontType FontType { get; set; }
        /// <summary>
        /// Nothing here enforces order, range or uniqueness of sizes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<double> Sizes { get; set; }
        public FontStyles Styles { get; set; }
    }

    public class ListFontResponseDto : ListResponseDto<ListFontItemDto>
    {        
    }

    /// <summary>
    /// Sets the style of the text (bold, italic, strikeout, underline).
    /// </summary>
    /// <remarks>
    /// Valid values: None, Bold, Italic, Strikeout, Underline.
    /// </remarks>
    [Flags]
    public enum FontStyles
    {
        /// <summary>
        /// Values are powers of two so styles combine: Bold | Italic is 3, and None (0) means no
        /// style.
        /// </summary>
        None = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8
    }

    /// <summary>
    /// Allows you to check the font type.
    /// </summary>
    public enum FontType
    {
        /// <summary>
        /// Defined value that represents Raster Font type.
        /// </summary>
        RasterFontType = 1,
        /// <summary>
        /// Defined value that represents Device Font type.
        /// </summary>
        DeviceFontType = 2,
        /// <summary>
        /// Defined value that represents TrueType Font type.
        /// </summary>
        TrueTypeFontType = 3
    }
}
