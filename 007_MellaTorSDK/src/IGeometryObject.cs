namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Object for all Label Geometry Objects (Lines and Boxes)
    /// </summary>
    public interface IGeometryObject : ILabelObject
    {
        /// <summary>
        /// Gets/Sets line thickness of the geometry object
        /// </summary>
        int LineThickness { get; set; }
    }
}
