/*
 * Edit operations an object request can carry: plain update, move, rotate, resizing from any of
 * eight box handles, or resizing at a start or end point.
 */
namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public enum RequestOperation
    {
        Default,
        Move,
        Rotate,
        ResizeTopLeft,
        ResizeTopCenter,
        ResizeTopRight,
        ResizeMiddleRight,
        ResizeBottomRight,
        ResizeBottomCenter,
        ResizeBottomLeft,
        ResizeMiddleLeft,
        ResizeStart,
        ResizeEnd
    }
}
