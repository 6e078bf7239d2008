using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// Interface representing read/write access to the document storages such as file system and Control Center Enterprise version 2018R2 and later.
    /// </summary>
    public interface IDocumentStorage
    {
        /// <summary>
        /// Returns the list of documents. Use directory option to limit the search from root to the desired subdirecory.
        /// </summary>
        /// <param name="directory">Directory. Use null for root, or subdirectory path (i.e. "labels/example1/")</param>
        /// <param name="includeDirectories">Indicate sif directories should also be included in the result.</param>
        /// <returns>Ĺist of documents and/or directories</returns>
        IList<IDocument> GetDocuments(string directory, bool includeDirectories);

        /// <summary>
        /// Gets the document information specified by the full path and name.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        IDocument GetDocument(string fileName);

        /// <summary>
        /// Indicates whether revisioning is supported on document storage.
        /// </summary>
        /// <returns></returns>
        bool SupportsRevisioning();

        /// <summary>
        /// Stores new revision and unlock the document specified by the full path and name.
        /// </summary>
        /// <param name="fileName">Document full path and name.</param>
        /// <param name="comment">Document revision comment.</param>
        void CheckInDocument(string fileName, string comment);

        /// <summary>
        /// Locks the document specified by full path and name.
        /// </summary>
        /// <param name="fileName">Document full path and name.</param>
        void CheckOutDocument(string fileName);
    }
}
