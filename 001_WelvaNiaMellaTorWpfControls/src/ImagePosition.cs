/*
 * Where ImageButton places its image relative to the text.
 */
namespace WelvaNia.MellaTor.WpfControls
{
    public enum ImagePosition
    {
        None,
        Left,
        Right,
        Top,
        Bottom
    }
}
