using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// Printer driver family with its font mappings.
    /// </summary>
    public class PrinterFamily : IPrinterFamily
    {
        public List<IFontMapping> fontMappings = new List<IFontMapping>();

        /// <summary>
        /// Name of the printer family
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Font mappings of the family
        /// </summary>
        public List<IFontMapping> FontMappings
        {
            get { return fontMappings; }
        }
    }
}
