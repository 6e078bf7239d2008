/*
 * Item placed on a VirtualCanvas by its bounds, which can create and later dispose its visual.
 */
using System.Windows;

namespace WelvaNia.MellaTor.WpfControls
{
    public interface IVirtualChild
    {
        Rect Bounds { get; }
        UIElement Visual { get; }
        UIElement CreateVisual(VirtualCanvas parent);
        void DisposeVisual();
    }
}
