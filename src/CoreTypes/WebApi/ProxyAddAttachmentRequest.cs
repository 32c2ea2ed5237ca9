/*
 * Holds two attachment payloads: one adds named content to an object id with a read-only flag, the
 * other carries new version content and a file name.
 */
namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi
{
    internal class ProxyAddAttachmentRequest
    {
        public long ObjectId { get; set; }

        public string Name { get; set; }

        public byte[] Content { get; set; }

        public bool ReadOnly { get; set; }
    }

    internal class ProxyAddAttachmentVersionRequest
    {
        public byte[] Content { get; set; }

        public string FileName { get; set; }

    }
}
