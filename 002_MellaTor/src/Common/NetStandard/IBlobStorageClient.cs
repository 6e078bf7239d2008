/*
 * Declares a blob storage contract over named containers: creating, leasing and deleting
 * containers, and listing, uploading, downloading and deleting blobs as bytes or strings. Every
 * operation comes as a pair of overloads, one of which also takes a CancellationToken. The upload
 * methods add a second pair that takes an overwrite flag. Blobs are always addressed by container
 * name plus blob name.
 */
using MellaTor.Common.NetStandard.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MellaTor.Common.NetStandard
{
    public interface IBlobStorageClient
    {
        Task CreateContainerAsync(string containerName);
        Task CreateContainerAsync(string containerName, CancellationToken cancellationToken);

        /// <summary>
        /// Takes the container name and how long the lease should last, and returns the lease as a
        /// string.
        /// </summary>
        Task<string> AcquireContainerLeaseAsync(string containerName, System.TimeSpan duration);
        Task<string> AcquireContainerLeaseAsync(string containerName, System.TimeSpan duration, CancellationToken cancellationToken);

        /// <summary>
        /// Has the same inputs as AcquireContainerLeaseAsync plus a separate timeout TimeSpan, so
        /// two different durations are passed.
        /// </summary>
        Task<string> TryAcquireContainerLeaseAsync(string containerName, System.TimeSpan duration, System.TimeSpan timeout);
        Task<string> TryAcquireContainerLeaseAsync(string containerName, System.TimeSpan duration, System.TimeSpan timeout, CancellationToken cancellationToken);

        /// <summary>
        /// Takes a lease identifier string, the same type the acquire methods return.
        /// </summary>
        Task ReleaseContainerLeaseAsync(string containerName, string leaseId);
        Task ReleaseContainerLeaseAsync(string containerName, string leaseId, CancellationToken cancellationToken);

        Task DeleteContainerAsync(string containerName);
        Task DeleteContainerAsync(string containerName, CancellationToken cancellationToken);

        /// <summary>
        /// Unlike DeleteContainerAsync, which works on the container itself, this also takes only
        /// the container name but is aimed at its contents.
        /// </summary>
        Task DeleteAllInContainerAsync(string containerName);
        Task DeleteAllInContainerAsync(string containerName, CancellationToken cancellationToken);

        /// <summary>
        /// Returns a list of ListBlobItem models for one container.
        /// </summary>
        Task<IList<ListBlobItem>> ListBlobsAsync(string containerName);
        Task<IList<ListBlobItem>> ListBlobsAsync(string containerName, CancellationToken cancellationToken);

        Task UploadBlobAsync(string containerName, string blobName, byte[] content);
        Task UploadBlobAsync(string containerName, string blobName, byte[] content, CancellationToken cancellationToken);
        /// <summary>
        /// The overwrite flag is the only difference from the two shorter overloads, which take no
        /// such argument.
        /// </summary>
        Task UploadBlobAsync(string containerName, string blobName, byte[] content, bool overwrite);
        Task UploadBlobAsync(string containerName, string blobName, byte[] content, bool overwrite, CancellationToken cancellationToken);

        Task UploadBlobAsStringAsync(string containerName, string blobName, string content);
        Task UploadBlobAsStringAsync(string containerName, string blobName, string content, CancellationToken cancellationToken);
        Task UploadBlobAsStringAsync(string containerName, string blobName, string content, bool overwrite);
        Task UploadBlobAsStringAsync(string containerName, string blobName, string content, bool overwrite, CancellationToken cancellationToken);

        Task<byte[]> DownloadBlobAsync(string containerName, string blobName);
        Task<byte[]> DownloadBlobAsync(string containerName, string blobName, CancellationToken cancellationToken);

        Task<string> DownloadBlobAsStringAsync(string containerName, string blobName);
        Task<string> DownloadBlobAsStringAsync(string containerName, string blobName, CancellationToken cancellationToken);

        Task DeleteBlobAsync(string containerName, string blobName);
        Task DeleteBlobAsync(string containerName, string blobName, CancellationToken cancellationToken);
    }
}
