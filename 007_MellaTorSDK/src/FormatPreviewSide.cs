namespace MellaTor.SDK
{
    /// <summary>
    /// Which side of the label to show
    /// </summary>
    public enum FormatPreviewSide
    {
        /// <summary>
        /// Show front side of the label
        /// </summary>
        FrontSide,
        /// <summary>
        /// Show back side of the label
        /// </summary>
        BackSide,
        /// <summary>
        /// Show both sides of the label
        /// </summary>
        BothSides,
        /// <summary>
        /// Show the sides the label has
        /// </summary>
        AdaptivePreview
    }
}
