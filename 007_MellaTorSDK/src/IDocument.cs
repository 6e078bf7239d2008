using System;
using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// Interface representing the properties of the document in document storage.
    /// Has write access to the document visible in document storage usch as FilePath.
    /// </summary>
    public interface IDocument
    {
        /// <summary>
        /// Gets the document creation timestamp.
        /// </summary>
        DateTime CreatedTimestamp { get; }
        /// <summary>
        /// Gets the document modified timestamp.
        /// </summary>
        DateTime ModifiedTimestamp { get; }
        /// <summary>
        /// Gets the document current workflow. If null, document does not have any workflow stored. 
        /// </summary>
        string Workflow { get; }
        /// <summary>
        /// List of revision available for the specific document. Return null if document storage does not support revisioning.
        /// </summary>
        IDocumentRevision[] Revisions { get; }
        /// <summary>
        /// Gets the document name.
        /// </summary>
        string FileName { get; }
        /// <summary>
        /// Gets the document path for the label, label part, group, component or file relative to the document storage root folder.
        /// </summary>
        /// <example>counters/counter 2.nlbl</example>
        string FilePath { get; }
        /// <summary>
        /// Gets if document is a folder or a file.
        /// </summary>
        bool IsFolder { get; }
    }
}
