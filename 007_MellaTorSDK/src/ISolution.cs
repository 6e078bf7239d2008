using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace MellaTor.SDK
{
    /// <summary>
    /// Type used for representing a solution
    /// </summary>
    public interface ISolution : IDisposable
    {
        /// <summary>
        /// Gets the full path to the label file
        /// </summary>
        string FilePath { get; }

        /// <summary>
        /// Gets the label directory
        /// </summary>
        string Directory { get; }

        /// <summary>
        /// Gets the label file name.
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// Gets the list of label names.
        /// </summary>
        IList<string> LabelNames { get; }

        /// <summary>
        /// Opens a label document.
        /// </summary>
        /// <param name="labelName">Filpath to label file</param>
        /// <returns></returns>
        ILabel OpenLabel(string labelName);

        /// <summary>
        /// Clones the label to the in-memory object.
        /// </summary>
        /// <returns></returns>
        ISolution Clone();

        /// <summary>
        /// Creates XML with all nlbl label technical information.
        /// </summary>
        /// <returns>XDocument with all label components.</returns>
        XDocument CreateXMLSolutionInformation();
    }
}
