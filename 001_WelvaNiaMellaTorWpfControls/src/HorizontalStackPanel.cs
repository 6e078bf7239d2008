using System;
using System.Windows;
using System.Windows.Controls;

namespace WelvaNia.MellaTor.WpfControls
{
    /// <summary>
    /// Allows to stack horizontal the child controls such that they occupy the same space - all the available width.
    /// </summary>
    public class HorizontalStackPanel : Panel
    {
        /// <summary>
        /// Measures all of the children of the panel.
        /// - Calculates the averege width of the children
        /// - Sets the width and the height of each child
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            Size desiredSize = new Size();
            if (Children.Count > 0)
            {
                // Each child gets an equal share; for example 300 wide with 3 children gives 100
                // each. With infinite available width each share is infinite and is not set.
                double averageWidth = availableSize.Width / Children.Count;
                double averageheight = availableSize.Height;

                foreach (var item in Children)
                {
                    if (item is FrameworkElement element)
                    {
                        // Setting Width and Height on the child overrides any size it had, so
                        // children keep their own size only where the share is infinite.
                        if (!double.IsInfinity(averageWidth))
                            element.Width = averageWidth;
                        if (!double.IsInfinity(averageheight))
                            element.Height = averageheight;
                        element.Measure(new Size(averageWidth, averageheight));
                        desiredSize.Width += element.DesiredSize.Width;
                        desiredSize.Height = Math.Max(desiredSize.Height, element.DesiredSize.Height);
                    }
                }
            };

            // The panel asks for the room its children want, side by side.
            return desiredSize;
        }

        /// <summary>
        /// Positions the elements in the panel.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            double x = 0;

            foreach (UIElement item in Children)
            {
                // Children are placed by their desired size, so non-FrameworkElement children keep
                // their own width and shift later ones.
                item.Arrange(new Rect(x, 0, item.DesiredSize.Width, item.DesiredSize.Height));
                x += item.DesiredSize.Width;
            }

            return finalSize;
        }
    }
}
