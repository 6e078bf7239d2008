namespace MellaTor.SDK
{
    /// <summary>
    /// Specifies the type of label object content
    /// </summary>
    public enum ContentType
    {
        /// <summary>
        /// Indicates that content type is fixed, which means that no database or variables are used.
        /// </summary>
        Fixed,
        /// <summary>
        /// Indicates that content type is variable, which means that label object uses variable as a data source
        /// </summary>
        Variable,
        /// <summary>
        /// Indicates that content type is function, which means that label object uses function as a data source
        /// </summary>
        Function,
        /// <summary>
        /// Indicates that content type may contain more script functions, or maybe functional expression (like string + database field + variable)
        /// </summary>
        Other = 99
    }
}
