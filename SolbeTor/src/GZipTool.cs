/*
 * Compresses and decompresses whole byte arrays in memory with GZipStream, putting a 64 KiB
 * buffered stream in front of the gzip stream on both paths.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace SolbeTor
{
    class GZipTool
    {
        private static int BUFFER_SIZE = 65536;

        /// <summary>
        /// The inner using block must close the buffered and gzip streams before ToArray, because
        /// closing flushes the buffer and writes the gzip footer. MemoryStream.ToArray still works
        /// after the stream is closed. Null input throws.
        /// </summary>
        internal static byte[] Compress(byte[] inputData)
        {
            if (inputData == null) throw new ArgumentNullException("GZip.Compress: inputData must be non-null");

            using (var mstream = new MemoryStream())
            {
                using (var tinyStream = new GZipStream(mstream, CompressionMode.Compress))
                using (var bigStream = new BufferedStream(tinyStream, BUFFER_SIZE))
                {
                    bigStream.Write(inputData, 0, inputData.Length);
                }
                return mstream.ToArray();
            }
        }


        /// <summary>
        /// Streams the whole input through the gzip decoder into a growing MemoryStream, so output
        /// size is limited only by memory.
        /// </summary>
        internal static byte[] Decompress(byte[] inputData)
        {
            if (inputData == null) throw new ArgumentNullException("GZip.Decompress: inputData must be non-null");

            using (var mstream = new MemoryStream(inputData))
            using (var outMStream = new MemoryStream())
            using (GZipStream tinyStream = new GZipStream(mstream, CompressionMode.Decompress))
            using (BufferedStream bigStream = new BufferedStream(tinyStream, BUFFER_SIZE))
            {
                bigStream.CopyTo(outMStream);

                return outMStream.ToArray();
            }


        }

    }
}
