using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// Printer driver family with mapped fonts.
    /// </summary>
    public interface IPrinterFamily
    {
        /// <summary>
        /// Printer driver family name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// List of font mappings
        /// </summary>
        List<IFontMapping> FontMappings { get; }
    }
}
