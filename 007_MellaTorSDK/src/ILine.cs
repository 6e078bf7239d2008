using System.Drawing;

namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Object for Label line
    /// </summary>
    public interface ILine : IGeometryObject
    {
        /// <summary>
        /// Gets/Sets line start point
        /// </summary>
        Point StartPoint { get; set; }
        /// <summary>
        /// Gets/Sets line end point
        /// </summary>
        Point EndPoint { get; set; }
    }
}
