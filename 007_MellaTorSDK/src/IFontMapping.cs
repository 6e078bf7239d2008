using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// Font mapping with original font and list of mapped fonts mapped to the printer driver.
    /// </summary>
    public interface IFontMapping
    {
        /// <summary>
        /// Name of the font used in label template
        /// </summary>
        string OriginalName { get; }

        /// <summary>
        /// Font mapped to printer driver found for the selected printer driver family
        /// </summary>
        List<IMappedFont> MappedFonts { get; }
    }
}
