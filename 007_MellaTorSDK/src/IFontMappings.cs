using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// Contains font mapping used in the template and printer driver families available.
    /// </summary>
    public interface IFontMappings
    {
        /// <summary>
        /// List of printer families
        /// </summary>
        List<IPrinterFamily> PrinterFamilies { get; }
    }
}
