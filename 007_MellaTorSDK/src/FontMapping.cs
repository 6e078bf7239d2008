using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// One original font with the fonts it is mapped to.
    /// </summary>
    public class FontMapping : IFontMapping
    {
        /// <summary>
        /// Name of the font used in the template
        /// </summary>
        public string OriginalName { get; set; }

        /// <summary>
        /// Fonts the original font is mapped to
        /// </summary>
        public List<IMappedFont> MappedFonts { get; } = new List<IMappedFont>();
    }
}
