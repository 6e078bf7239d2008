/*
 * Shared zoom types: a callback for a selected rectangle, plus enums for zoom control modes, zoom
 * modes and view modifier modes.
 */
using System.Windows;

namespace WelvaNia.MellaTor.WpfControls
{
    public delegate void RectangleSelected(Rect selectedRectangle);

    public enum ZoomControlMode
    {
        Fill,
        Original,
        Custom,
        Label,
        Width,
        Page
    }

    public enum ZoomMode
    {
        Custom,
        Label,
        PageWidth,
        Page
    }

    public enum ZoomViewModifierMode
    {
        None,
        Pan,
        ZoomIn,
        ZoomOut,
        ZoomBox
    }
}
