// Stand-in for Telerik Reporting's RenderingResult (Telerik is not served): a rendered document's bytes and kind; only called members.
namespace Telerik.Reporting.Processing
{
    public class RenderingResult
    {
        public RenderingResult(string format, byte[] documentBytes) { Extension = (format ?? "").ToLowerInvariant(); DocumentBytes = documentBytes; }
        public byte[] DocumentBytes { get; }
        public string Extension { get; }
    }
}
