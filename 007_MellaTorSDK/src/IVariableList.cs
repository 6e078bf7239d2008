using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// List of SDK Variables objects contained inside Database
    /// </summary>
    public interface IVariableList : IList<IVariable>
    {
        /// <summary>
        /// Returns Variable object by it's name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        IVariable this[string name] { get; }
    }
}
