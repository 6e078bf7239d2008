using System;
using System.Drawing;

namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Interface for generic label object
    /// </summary>
    public interface ILabelObject : IDisposable
    {
        /// <summary>
        /// Gets the name of the label object
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Gets the description of the label object
        /// </summary>
        string Description { get; }
        /// <summary>
        /// Gets the position of the label object
        /// </summary>
        Point Position { get; }
        /// <summary>
        /// Gets the anchoring point of the label object
        /// </summary>
        int AnchoringPoint { get; }
        /// <summary>
        /// Gets the size of the label object
        /// </summary>
        Size Size { get; }
        /// <summary>
        /// Gets or sets the rotation of the label object
        /// </summary>
        int Rotation { get; set; }
        /// <summary>
        /// Gets or sets the color of the label object
        /// </summary>
        Color Color { get; set; }
        /// <summary>
        /// Gets or sets whether label object will be visible on labels
        /// </summary>
        bool IsVisible { get; set; }
        /// <summary>
        /// Gets whether label object is visible conditionally based on some predefined conditions.
        /// Only if this flag is set to true it is safe then to set IsVisible flag.
        /// </summary>
        bool IsVisibilityConditional { get; }
        /// <summary>
        /// Gets or sets whether label object is printable. This means that it is not only visible on the label, but also printed on physical media.
        /// </summary>
        bool IsPrintable { get; set; }
        /// <summary>
        /// Gets whether label object is located or printed on flip-side of the label media.
        /// </summary>
        bool IsOnBackSide { get; }
        /// <summary>
        /// Moves the label object to the specified position
        /// </summary>
        /// <param name="x">X coordinate</param>
        /// <param name="y">Y coordinate</param>
        void MoveTo(int x, int y);

        /// <summary>
        /// Moves the label object by tranlating the position by specified parameter
        /// </summary>
        /// <param name="dx"></param>
        /// <param name="dy"></param>
        void MoveBy(int dx, int dy);

        /// <summary>
        /// Resizes the label object to the specified size
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        void Resize(int width, int height);

        /// <summary>
        /// Gets the bounding rectangle of label objects
        /// </summary>
        /// <returns></returns>
        Rectangle GetBoundingRectangle();
    }
}
