using System;

namespace MellaTor.SDK
{
    /// <summary>
    /// Interface representing the properties of the document revision in document storage.
    /// Has write access to the document visible in document storage usch as FilePath.
    /// </summary>
    public interface IDocumentRevision
    {
        /// <summary>
        /// Gets the document revision number. If stored in XML, this is represented as revisionGuid
        /// </summary>
        int RevisionNumber { get; }
        /// <summary>
        /// Gets the document revision modified timestamp.
        /// </summary>
        DateTime ModifiedTimestamp { get; }
        /// <summary>
        /// Gets the document revision current workflow. If null, document revision does not have any workflow stored. 
        /// </summary>
        string Workflow { get; }
        /// <summary>
        /// Gets the workflow step the revision is linked to.
        /// </summary>
        string WorkflowStep { get; }
        /// <summary>
        /// Gets if this document revision is linked to a workflow step that is marked as publish and will be used during printing, storing and transferring by applications.
        /// </summary>
        bool IsPublished { get; }
        /// <summary>
        /// Gets the document revision name.
        /// </summary>
        string FileName { get; }
        /// <summary>
        /// Gets the document revision path for the label, label part, group, component or file relative to the document storage root folder.
        /// </summary>
        /// <example>counters/counter 2.nlbl./rev12</example>
        string FilePath { get; }
        /// <summary>
        /// Gets the label revision text.
        /// </summary>
        string Revision { get; }
    }
}
