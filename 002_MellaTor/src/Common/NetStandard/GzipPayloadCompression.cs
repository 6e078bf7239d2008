/*
 * Gzip-compresses a byte array in memory at the fastest compression level.
 */
using System.IO;
using System.IO.Compression;

namespace MellaTor.Common.NetStandard
{
    internal static class GzipPayloadCompression
    {
        public static byte[] Compress(byte[] data)
        {
            using var compressedStream = new MemoryStream();
            // The GZipStream must be disposed before ToArray, because disposing flushes the
            // remaining compressed data and the gzip footer.
            using (var gzipStream = new GZipStream(compressedStream, CompressionLevel.Fastest))
            {
                gzipStream.Write(data, 0, data.Length);
            }

            return compressedStream.ToArray();
        }
    }
}
