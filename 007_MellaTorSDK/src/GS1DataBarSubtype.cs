/*
 * Lists the values IBarcode.DataBarType can hold.
 */
namespace MellaTor.SDK
{
    /// <summary>
    /// Enumerates all possible GS1 DataBar subtypes.
    /// </summary>
    public enum GS1DataBarSubtype
    {
        /// <summary>
        /// Unknown is zero, the default; others follow declaration order, so
        /// GS1DataBar14ExpandedStacked is 13.
        /// </summary>
        Unknown,
        GS1DataBar14Omnidirectional,
        GS1DataBar14Truncated,
        GS1DataBar14Stacked,
        GS1DataBar14StackedOmnidirectional,
        GS1DataBar14Limited,
        GS1DataBar14Expanded,
        UpcA,
        UpcE,
        Ean13,
        Ean8,
        U128A,
        U128C,
        GS1DataBar14ExpandedStacked,
    }
}
