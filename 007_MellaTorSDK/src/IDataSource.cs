using System;

namespace MellaTor.SDK
{
    /// <summary>
    /// SDK object for any data source found in label
    /// </summary>
    public interface IDataSource : IDisposable
    {
        /// <summary>
        /// Gets name of the label object
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Gets the Description of the label object
        /// </summary>
        string Description { get; }
    }
}
