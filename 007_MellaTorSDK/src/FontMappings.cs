using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// Font mappings handed to the engine through the setting "FontMappings".
    /// </summary>
    public class FontMappings : IFontMappings
    {
        public List<IPrinterFamily> printerFamilies = new List<IPrinterFamily>();

        /// <summary>
        /// List of printer families
        /// </summary>
        public List<IPrinterFamily> PrinterFamilies
        {
            get { return printerFamilies; }
        }
    }
}
