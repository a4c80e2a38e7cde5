// PDF link actions and thumbnails: PDFActionHandlerHelper and PDFThumbnail run on a small PDF that the tests write.
using System.Collections.Generic;
using System.IO;
using Paroxe.PdfRenderer;
using UnityEngine;
using Xunit;
using Action = Paroxe.PdfRenderer.PDFAction;
using Type = Paroxe.PdfRenderer.PDFAction.ActionType;

public class PdfTests : SceneTest
{
    /// <summary>A viewer's handler: it resolves names in a folder and notes what it is asked, under its name.</summary>
    class Handler : IPDFDeviceActionHandler
    {
        /// <summary>
        /// asked is the shared list that every handler call appends to.
        /// </summary>
        readonly string name, folder;
        readonly List<string> asked;
        public Handler(string name, string folder, List<string> asked) { this.name = name; this.folder = folder; this.asked = asked; }
        public void HandleGotoAction(IPDFDevice device, int pageIndex) => asked.Add(name + " goto " + pageIndex);
        public void HandleLaunchAction(IPDFDevice device, string filePath) => asked.Add(name + " launch " + filePath);
        public void HandleUriAction(IPDFDevice device, string uri) => asked.Add(name + " uri " + uri);
        /// <summary>
        /// Resolves a relative name against the folder and records nothing, so only the password,
        /// resolved and unresolved steps appear in asked.
        /// </summary>
        public string HandleRemoteGotoActionPathResolving(IPDFDevice device, string filePath) => Path.Combine(folder, filePath);
        /// <summary>
        /// Records the path it is asked about and answers with an empty password.
        /// </summary>
        public string HandleRemoteGotoActionPasswordResolving(IPDFDevice device, string path) { asked.Add(name + " password " + path); return ""; }
        public void HandleRemoteGotoActionResolved(IPDFDevice device, PDFDocument document, int pageIndex) => asked.Add(name + " resolved " + document.GetPageCount() + " pages at " + pageIndex);
        public void HandleRemoteGotoActionUnresolved(IPDFDevice device, string path) => asked.Add(name + " unresolved " + path);
    }

    /// <summary>
    /// Holds only the two handlers; both stay null unless set, which is how the no-handler case is
    /// built.
    /// </summary>
    class Device : IPDFDevice
    {
        public IPDFDeviceActionHandler BookmarksActionHandler { get; set; }
        public IPDFDeviceActionHandler LinksActionHandler { get; set; }
    }

    /// <summary>
    /// xUnit makes a new instance for each test, so asked starts empty in every test, and Run
    /// returns everything recorded since the test began.
    /// </summary>
    readonly List<string> asked = new List<string>();
    /// <summary>
    /// Creates a new Handler on each access, and all of them write into the same asked list.
    /// </summary>
    Handler handler => new Handler("h", TempDir, asked);

    List<string> Run(Action action)
    {
        PDFActionHandlerHelper.ExecuteAction(handler, new Device(), action);
        return asked;
    }

    [Fact]
    public void GoToGoesToItsPage_UnsupportedAndNullDoNothing()
    {
        Run(new Action(Type.Unsupported, new PDFDest(1)));
        Run(null);
        // The unsupported action and the null action add nothing, so the list holds only the goto.
        Assert.Equal(new[] { "h goto 3" }, Run(new Action(Type.GoTo, new PDFDest(3))));
    }

    [Fact]
    public void RemoteGoToOpensTheResolvedFileAtItsPage()
    {
        string path = Path.Combine(TempDir, "manual.pdf");
        Pdf.WritePdf(path, 3);
        // The password is asked with the full resolved path before the file opens; the result then
        // reports its 3 pages and page 2.
        Assert.Equal(new[] { "h password " + path, "h resolved 3 pages at 2" }, Run(new Action(Type.RemoteGoTo, new PDFDest(2), "manual.pdf")));
    }

    [Fact]
    public void RemoteGoToToAMissingOrBrokenFileIsUnresolved_PasswordAskedOnlyWhenItExists()
    {
        string missing = Path.Combine(TempDir, "missing.pdf"), broken = Path.Combine(TempDir, "broken.pdf");
        File.WriteAllText(broken, "%PDF-1.4 not really");
        Run(new Action(Type.RemoteGoTo, new PDFDest(0), "missing.pdf"));
        // The missing file is unresolved at once, with no password asked. The broken file exists,
        // so its password is asked before it fails to open.
        Assert.Equal(new[] { "h unresolved " + missing, "h password " + broken, "h unresolved " + broken },
            Run(new Action(Type.RemoteGoTo, new PDFDest(0), "broken.pdf")));
    }

    [Fact]
    public void UriAndLaunchGoToTheirHandlersUnchanged()
    {
        Run(new Action(Type.Uri, uri: "https://example.com/a b?x=1"));
        // The uri with its space and query, and the launch path with its .. segment, reach the
        // handlers unchanged and unchecked.
        Assert.Equal(new[] { "h uri https://example.com/a b?x=1", "h launch ../missing.exe" }, Run(new Action(Type.Launch, filePath: "../missing.exe")));
    }

    [Fact]
    public void BookmarksAndLinksGoToTheirDestinationFirstElseTheirAction_NothingWithoutAHandler()
    {
        var uri = new Action(Type.Uri, uri: "https://example.com");
        // A device with no handlers: these two calls record nothing and must not throw.
        PDFActionHandlerHelper.ExecuteLinkAction(new Device(), new PDFLink(new PDFDest(1), uri));
        PDFActionHandlerHelper.ExecuteBookmarkAction(new Device(), new PDFBookmark(new PDFDest(1), uri));
        var device = new Device { BookmarksActionHandler = new Handler("bookmarks", TempDir, asked), LinksActionHandler = new Handler("links", TempDir, asked) };
        PDFActionHandlerHelper.ExecuteBookmarkAction(device, new PDFBookmark(new PDFDest(1), uri));
        PDFActionHandlerHelper.ExecuteBookmarkAction(device, new PDFBookmark(null, uri));
        PDFActionHandlerHelper.ExecuteLinkAction(device, new PDFLink(new PDFDest(2), uri));
        PDFActionHandlerHelper.ExecuteLinkAction(device, new PDFLink(null, uri));
        PDFActionHandlerHelper.ExecuteLinkAction(device, new PDFLink(null, null));
        // A destination wins over the action; with no destination the action runs; with neither,
        // nothing is recorded.
        Assert.Equal(new[] { "bookmarks goto 1", "bookmarks uri https://example.com", "links goto 2", "links uri https://example.com" }, asked);
    }

    [Fact]
    public void PDFThumbnail_draws_its_wrapped_page_at_the_textures_size_keeps_it_when_the_file_is_missing_and_frees_it()
    {
        // The two-page file sits in StreamingAssets/Download, FilePath is relative with a .. step,
        // and m_Page 3 lies past the last page.
        Pdf.WritePdf(Path.Combine(Application.streamingAssetsPath, "Download", "manual.pdf"), 2);
        var target = new GameObject("Thumbnail").AddComponent<UITexture>();
        target.width = 40;
        target.height = 50;
        var thumb = target.gameObject.AddComponent<PDFThumbnail>();
        thumb.target = target;
        thumb.FilePath = "../manual.pdf";
        thumb.m_Page = 3;
        thumb.DrawThumbnail();
        var tex = (Texture2D)target.mainTexture;
        int red = 0;
        while (tex.GetPixel(20, red) == Color.red) red++;
        Assert.Equal((40, 50, 20, Color.white), (tex.width, tex.height, red, tex.GetPixel(20, red)));
        thumb.FilePath = "missing.pdf";
        thumb.DrawThumbnail();
        // Drawing from a missing file keeps the existing texture object.
        Assert.Same(tex, target.mainTexture);
        thumb.DestroyThumbnail();
        // Unity's == confirms the texture was destroyed, not only detached.
        Assert.True(target.mainTexture == null);
    }
}
