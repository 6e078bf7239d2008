using System;

namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Object for Field in Database
    /// </summary>
    public interface IField : IDisposable
    {
        /// <summary>
        /// Gets the field alias
        /// </summary>
        string FieldAlias { get; }
        /// <summary>
        /// Gets the field name
        /// </summary>
        string FieldName { get; }
        /// <summary>
        /// Gets the overloaded value of the field
        /// </summary>
        string OverloadedValue { get; }
        /// <summary>
        /// Sets the overloaded value for label field used in label continuous printing.
        /// Use it to overload database value for current field.
        /// </summary>
        /// <param name="value"></param>
        void SetOverloadedValue(string value);
    }
}
