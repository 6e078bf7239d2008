/*
 * Stores and reads named text payloads as blobs in one Azure Blob Storage container. Each
 * operation returns early on a blank name, or a blank payload for writes, and creates the
 * container client lazily on first use. Upload writes a blob only if none exists, so the first
 * writer wins. Save always overwrites. Download returns null for a missing blob, and Delete does
 * nothing if the blob is absent.
 */
using System.IO;
using System.Threading.Tasks;

using Azure;
using Azure.Storage.Blobs;

namespace MellaTor.Common.NetStandard
{
    public class AzureBlobPayloadStore : IPayloadStore
    {
        private readonly string connectionString;
        private readonly string containerName;
        /// <summary>
        /// Null until the first operation that gets past its blank-input check. After that it is
        /// reused for the lifetime of the store.
        /// </summary>
        private BlobContainerClient blobContainerClient;

        public AzureBlobPayloadStore(string connectionString, string containerName)
        {
            this.connectionString = connectionString;
            this.containerName = containerName;
        }

        public void Upload(string name, string payload)
        {
            // Blank input is dropped silently rather than rejected, so callers get no signal that
            // nothing was written.
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(payload))
            {
                return;
            }

            InitializeBlobContainerClient();
            BlobClient blobClient = blobContainerClient.GetBlobClient(name);
            using MemoryStream stream = new MemoryStream();
            using StreamWriter writer = new StreamWriter(stream);
            writer.Write(payload);
            writer.Flush();
            // The writer leaves the stream positioned at its end, so it is rewound before being
            // handed to the SDK.
            stream.Seek(0, SeekOrigin.Begin);
            try
            {
                // overwrite: false makes the service reject an existing name. The conflict is
                // caught below, so a repeated Upload with the same name keeps the first content
                // and does not throw.
                blobClient.Upload(stream, overwrite: false);
            }
            catch (RequestFailedException ex) when (ex.Status == 409 || string.Equals(ex.ErrorCode, "BlobAlreadyExists", System.StringComparison.OrdinalIgnoreCase))
            {
                // A blob with the same name already exists.
            }
        }

        public async Task UploadAsync(string name, string payload)
        {
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(payload))
            {
                return;
            }

            InitializeBlobContainerClient();
            BlobClient blobClient = blobContainerClient.GetBlobClient(name);
            using MemoryStream stream = new MemoryStream();
            using StreamWriter writer = new StreamWriter(stream);
            await writer.WriteAsync(payload);
            await writer.FlushAsync();
            stream.Seek(0, SeekOrigin.Begin);
            try
            {
                // Same first-writer-wins rule as Upload: a conflict with an existing blob is
                // swallowed.
                await blobClient.UploadAsync(stream, overwrite: false);
            }
            catch (RequestFailedException ex) when (ex.Status == 409 || string.Equals(ex.ErrorCode, "BlobAlreadyExists", System.StringComparison.OrdinalIgnoreCase))
            {
                // Blob already exists, no need to upload again.
            }
        }

        public void Save(string name, string payload)
        {
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(payload))
            {
                return;
            }

            InitializeBlobContainerClient();
            BlobClient blobClient = blobContainerClient.GetBlobClient(name);
            using MemoryStream stream = new MemoryStream();
            using StreamWriter writer = new StreamWriter(stream);
            writer.Write(payload);
            writer.Flush();
            stream.Seek(0, SeekOrigin.Begin);
            // Unlike Upload, this replaces any existing blob with the same name.
            blobClient.Upload(stream, overwrite: true);
        }

        public void Delete(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return;
            }

            InitializeBlobContainerClient();
            BlobClient blobClient = blobContainerClient.GetBlobClient(name);
            blobClient.DeleteIfExists();
        }

        public string Download(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            InitializeBlobContainerClient();

            BlobClient blobClient = blobContainerClient.GetBlobClient(name);

            // A missing blob yields null, the same result as a blank name, so callers cannot tell
            // these cases apart.
            if (!blobClient.Exists())
            {
                return null;
            }

            using MemoryStream stream = new MemoryStream();
            using StreamReader reader = new StreamReader(stream);
            blobClient.DownloadTo(stream);
            // DownloadTo leaves the stream at its end, so it is rewound before being read as text.
            stream.Seek(0, SeekOrigin.Begin);
            return reader.ReadToEnd();
        }

        public async Task<string> DownloadAsync(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            InitializeBlobContainerClient();

            BlobClient blobClient = blobContainerClient.GetBlobClient(name);

            if (!await blobClient.ExistsAsync())
            {
                return null;
            }

            using MemoryStream stream = new MemoryStream();
            using StreamReader reader = new StreamReader(stream);
            await blobClient.DownloadToAsync(stream);
            stream.Seek(0, SeekOrigin.Begin);
            return await reader.ReadToEndAsync();
        }

        private void InitializeBlobContainerClient()
        {
            if (blobContainerClient == null)
            {
                blobContainerClient = new BlobContainerClient(connectionString, containerName);
            }
        }
    }
}
