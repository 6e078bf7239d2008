using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// Interface represents a font anywhere found in the printer.
    /// This can be internal printer font, soft font or font on flash card.
    /// In this interface each object holds information on how to map
    /// </summary>
    public interface IMappedFont
    {
        /// <summary>
        /// Size of the font that is mapped. The value will be rounded to the nearest supported size as defined in the printer driver.
        /// </summary>
        double FontSize { get; }

        /// <summary>
        /// Horizontal scaling (ratio between scaled and original font).
        /// Used when the printer driver does not support the scaling directly, but horizontal scaling is enabled.
        /// If HorizontalMappedSizes is not empty, original font size dimensions are multiplied by the scale for the rounded up size of the label object.
        /// If HorizontalMappedSizes is empty - the font is magnified within a printer driver.
        /// </summary>
        double HorizontalScale { get; }

        /// <summary>
        /// The position shift objects measured in dots, when printing at 0 degrees rotation and font is mapped to different than originally designed size
        /// </summary>
        double MappedRotation0Shift { get; }

        /// <summary>
        /// The position shift objects measured in dots, when printing at 90 degrees rotation and font is mapped to different than originally designed size
        /// </summary>
        double MappedRotation1Shift { get; }

        /// <summary>
        /// The position shift objects measured in dots, when printing at 180 degrees rotation and font is mapped to different than originally designed size
        /// </summary>
        double MappedRotation2Shift { get; }

        /// <summary>
        /// The position shift objects measured in dots, when printing at 270 degrees rotation and font is mapped to different than originally designed size
        /// </summary>
        double MappedRotation3Shift { get; }

        /// <summary>
        /// Name of the font default in the printer driver family
        /// </summary>
        string MappedName { get; }

        /// <summary>
        /// Dictionary used to map original font size to a new font size for all orientations (keys 0-3).
        /// Horizontal scaling is still used as described in the HorizontalScale property.
        /// </summary>
        IDictionary<string, string> MappedSizes { get; }

        /// <summary>
        /// Dictionary used to map horizontal font size to a new font size for all orientations (keys 0-3).
        /// The lowercase part of the string must contain width in percents (i.e. 300%).
        /// The uppercase part must contain the size of the label object the font is mapped to. When scaling, they will be rounded up to the nearest object size.
        /// </summary>
        IDictionary<string, string> HorizontalMappedSizes { get; }
    }
}
