namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Object for label text
    /// </summary>
    public interface IText : IContentObject, IFontObject
    {
        /// <summary>
        /// Gets whether text is on ellipse
        /// </summary>
        bool TextOnEllipseEnabled { get; }
    }
}
