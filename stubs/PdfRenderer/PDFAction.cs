// Stand-in for Paroxe.PdfRenderer's PDFAction, PDFDest, PDFLink, PDFBookmark, IPDFDevice and
// IPDFDeviceActionHandler (PDF Renderer for Unity): plain data and the interfaces a viewer implements.
namespace Paroxe.PdfRenderer
{
    public class PDFAction
    {
        public enum ActionType { Unsupported, GoTo, RemoteGoTo, Uri, Launch }

        readonly ActionType type;
        readonly PDFDest dest;
        readonly string filePath, uri;

        /// <summary>
        /// Unlike the library's PDFAction, which reads its type, destination and paths from an
        /// action in an open PDF document, this one only returns what this constructor was given.
        /// </summary>
        public PDFAction(ActionType type, PDFDest dest = null, string filePath = null, string uri = null)
        {
            this.type = type; this.dest = dest; this.filePath = filePath; this.uri = uri;
        }

        public ActionType GetActionType() => type;
        public PDFDest GetDest() => dest;
        public string GetFilePath() => filePath;
        public string GetURIPath() => uri;
    }

    public class PDFDest
    {
        public PDFDest(int pageIndex) { PageIndex = pageIndex; }
        public int PageIndex { get; }
    }

    public class PDFLink
    {
        readonly PDFDest dest;
        readonly PDFAction action;
        public PDFLink(PDFDest dest, PDFAction action) { this.dest = dest; this.action = action; }
        public PDFDest GetDest() => dest;
        public PDFAction GetAction() => action;
    }

    public class PDFBookmark
    {
        readonly PDFDest dest;
        readonly PDFAction action;
        public PDFBookmark(PDFDest dest, PDFAction action) { this.dest = dest; this.action = action; }
        public PDFDest GetDest() => dest;
        public PDFAction GetAction() => action;
    }

    public interface IPDFDevice
    {
        IPDFDeviceActionHandler BookmarksActionHandler { get; }
        IPDFDeviceActionHandler LinksActionHandler { get; }
    }

    public interface IPDFDeviceActionHandler
    {
        void HandleGotoAction(IPDFDevice device, int pageIndex);
        void HandleLaunchAction(IPDFDevice device, string filePath);
        void HandleUriAction(IPDFDevice device, string uri);
        string HandleRemoteGotoActionPathResolving(IPDFDevice device, string filePath);
        string HandleRemoteGotoActionPasswordResolving(IPDFDevice device, string resolvedFilePath);
        void HandleRemoteGotoActionResolved(IPDFDevice device, PDFDocument document, int pageIndex);
        void HandleRemoteGotoActionUnresolved(IPDFDevice device, string resolvedFilePath);
    }
}
