using System.Drawing;

namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Object for Label Geometry Object
    /// </summary>
    public interface IExtendedGeometryObject : IGeometryObject
    {
        /// <summary>
        /// Gets/Sets color of the fill part of the geometry object
        /// </summary>
        Color FillColor { get; set; }
    }
}
