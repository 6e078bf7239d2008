namespace MellaTor.SDK
{
    /// <summary>
    /// SDK object for Label content
    /// </summary>
    public interface IContentObject : ILabelObject
    {
        /// <summary>
        /// Gets/sets the label content.
        /// </summary>
        string Content { get; set; }

        /// <summary>
        /// Gets the type of Content: Fixed, Variable, Function, Other
        /// </summary>
        ContentType ContentType { get; }

        /// <summary>
        /// Gets Variable if present else null. You can cast this object to correct Variable type.
        /// </summary>
        IVariable Variable { get; }

        /// <summary>
        /// Gets Function if present else null. You can cast this object to correct Function type.
        /// </summary>
        IFunction Function { get; }
    }
}
