using System.Windows;

namespace WelvaNia.MellaTor.WpfControls
{
    public enum EdgeBehavior
    {
        EaseIn,
        EaseOut,
        EaseInOut
    }
}

namespace WelvaNia.MellaTor.WpfControls
{
    public enum FrameStyle
    {
        None,
        Lowered,
        Raised,
        LoweredBorder,
        RaisedBorder
    }
}

namespace WelvaNia.MellaTor.WpfControls
{
    /// <summary>
    /// Internal token kinds. The comment on each member shows the text that token stands for.
    /// </summary>
    enum HtmlTokenType
    {
        OpeningTagStart, //  "<"
        ClosingTagStart, //  "</"
        TagEnd, //  ">"
        EmptyTagEnd, //  "/>"
        EqualSign, //  "="
        Name, // Identifier
        Atom, // Unit of Value (literal string or number)
        Text, // Text besides tags
        Comment, // <!-- (any text) -->
        EOF, //  End of File
    }
}
