/*
 * Reads a stream into a new byte array.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace RalbeRa.Standard.LanDocsConnector.Tools;

public static class StreamExtensions
{
    public static async Task<byte[]> ReadAllBytesAsync(this Stream stream)
    {
        // ToArray returns all of a MemoryStream's contents regardless of Position, whereas the
        // copy below reads only from the current position onward.
        if (stream is MemoryStream ms)
            return ms.ToArray();

        using (MemoryStream memoryStream = new MemoryStream())
        {
            await stream.CopyToAsync(memoryStream);
            return memoryStream.ToArray();
        }
    }
}
