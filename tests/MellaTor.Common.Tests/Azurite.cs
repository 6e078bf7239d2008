/*
 * Starts a throwaway azurite blob server for tests and hands them a connection string and
 * container name. The constructor finds the azurite binary by walking up from the test output
 * folder, starts it on a free loopback port with its data in a fresh temp folder, and retries
 * creating the container until the server answers. xUnit shares one instance across the "azurite"
 * collection and disposes it after the last test, which kills the process and deletes the data
 * folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Azure.Storage.Blobs;
using Xunit;

namespace MellaTor.Common.Tests
{
    /// <summary>
    /// Azure Blob Storage on 127.0.0.1: azurite from the repository's node_modules, started for the
    /// tests of the "azurite" collection and stopped after them, with one container.
    /// </summary>
    public sealed class Azurite : IDisposable
    {
        private readonly Process process;
        private readonly string location = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public Azurite()
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "node_modules", ".bin", "azurite-blob")))
            {
                // Trimming the trailing '/' makes GetDirectoryName drop a whole folder, e.g.
                // "/repo/tests/bin/Debug/net8.0/" becomes "/repo/tests/bin/Debug". At the file
                // system root it gives null, which ends the search with the throw.
                root = Path.GetDirectoryName(root.TrimEnd('/')) ?? throw new InvalidOperationException("azurite is not installed: run npm ci");
            }

            // The port is picked before azurite starts, so the connection string can name it.
            var port = FreePort();
            process = Process.Start(new ProcessStartInfo(Path.Combine(root, "node_modules", ".bin", "azurite-blob"), $"--blobHost 127.0.0.1 --blobPort {port} --location \"{location}\" --silent --skipApiVersionCheck") { RedirectStandardOutput = true });
            ConnectionString = "DefaultEndpointsProtocol=http;AccountName=devstoreaccount1;AccountKey=Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==;BlobEndpoint=http://127.0.0.1:" + port + "/devstoreaccount1;";

            // Container creation doubles as the readiness probe. Attempts 0 to 99 are caught and
            // wait 200 ms each, about 20 s in all. The failure at attempt 100 no longer matches
            // the filter and is thrown out of the constructor.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    new BlobContainerClient(ConnectionString, Container).CreateIfNotExists();
                    break;
                }
                catch (Exception) when (attempt < 100)
                {
                    Thread.Sleep(200);
                }
            }
        }

        public string ConnectionString { get; }

        public string Container => "payloads";

        public static int FreePort()
        {
            // Port 0 makes the OS pick an unused port, which is read back and released for azurite
            // to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree. WaitForExit comes before the delete so the
            // server no longer holds files in the data folder.
            process.Kill(true);
            process.WaitForExit();
            Directory.Delete(location, true);
        }
    }

    [CollectionDefinition("azurite")]
    public class AzuriteCollection : ICollectionFixture<Azurite>
    {
    }
}
