using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// The list of SDK Functions objects contained inside Database
    /// </summary>
    public interface IFunctionList : IList<IFunction>
    {
        /// <summary>
        /// Returns function object by it's name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        IFunction this[string name] { get; }
    }
}
