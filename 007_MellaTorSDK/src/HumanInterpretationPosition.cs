namespace MellaTor.SDK
{
    /// <summary>
    /// Specifies enumeration entries for human-readable content position
    /// </summary>
    public enum HumanInterpretationPosition
    {
        /// <summary>
        /// No human-readable content
        /// </summary>
        NoInterpretation,
        /// <summary>
        /// Below the barcode
        /// </summary>
        Below,
        /// <summary>
        /// Above the barcode
        /// </summary>
        Above,
        /// <summary>
        /// Floating above the barcode
        /// </summary>
        FloatingAbove,
        /// <summary>
        /// Floating below the barcode
        /// </summary>
        FloatingBelow
    }
}
