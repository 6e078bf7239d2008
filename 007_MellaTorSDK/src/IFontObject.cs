namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Object for Label font
    /// </summary>
    public interface IFontObject
    {
        /// <summary>
        /// Gets the font name
        /// </summary>
        string FontName { get; set; }
        /// <summary>
        /// Gets the font height
        /// </summary>
        int FontHeight { get; set; }
        /// <summary>
        /// Gets the font width
        /// </summary>
        int FontWidth { get; set; }
        /// <summary>
        /// Gets the font line spacing
        /// </summary>
        int LineSpacing { get; set; }
        /// <summary>
        /// Gets the character spacing
        /// </summary>
        int CharacterSpacing { get; set; }
        /// <summary>
        /// Gets if the text is in inverse mode
        /// </summary>
        bool InverseText { get; set; }
        /// <summary>
        /// Gets if text is mirrored
        /// </summary>
        bool Mirror { get; set; }
        /// <summary>
        /// Gets if text is printed right to left
        /// </summary>
        bool RTLPrinting { get; set; }
        /// <summary>
        /// Gets whether text is bold
        /// </summary>
        bool Bold { get; set; }
        /// <summary>
        /// Gets whether text is italic
        /// </summary>
        bool Italic { get; set; }
        /// <summary>
        /// Gets whether text is underlined
        /// </summary>
        bool Underline { get; set; }
        /// <summary>
        /// Gets whether text is striked-out
        /// </summary>
        bool Strikeout { get; set; }
        /// <summary>
        /// Gets the font content mask for text objects
        /// </summary>
        string ContentMask { get; set; }
        /// <summary>
        /// Gets the content mask character 
        /// </summary>
        string ContentMaskCharacter { get; set; }
    }
}
