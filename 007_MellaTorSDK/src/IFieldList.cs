using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// List of SDK Field objects contained inside Database
    /// </summary>
    public interface IFieldList : IList<IField>
    {
        /// <summary>
        /// Returns Field object by it's name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        IField this[string name] { get; }
    }
}
