using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// Represents collection of all label objects contained inside ILabel object
    /// </summary>
    public interface ILabelObjectList : IList<ILabelObject>
    {
        /// <summary>
        /// Returns label object by it's name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        ILabelObject this[string name] { get; }
    }
}
