using System;
using System.Xml.Linq;

namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Object for function in label document
    /// </summary>
    public interface IFunction : IDataSource
    {
        /// <summary>
        /// Gets the function definition in XML format
        /// </summary>
        XDocument Definition { get; }
    }
}
