// The PDF links: a viewer's links and bookmarks run through PDFActionHandlerHelper to a small handler
// that says what it was asked; a link to another PDF opens it and renders the page it points at; a
// thumbnail shows the manual's page 4, which wraps to its page 2.
using System.Collections.Generic;
using System.IO;
using System.Text;
using Paroxe.PdfRenderer;
using UnityEngine;
using Action = Paroxe.PdfRenderer.PDFAction;

/// <summary>
/// Serves as both the PDF device and the handler for its actions, so every handler call below lands
/// in the asked list of this one object.
/// </summary>
class Pdf : ScenePart, IPDFDevice, IPDFDeviceActionHandler
{
    /// <summary>
    /// The handler methods fill this during a frame. Each Act clears it, and Show turns it into
    /// "pdf:" lines.
    /// </summary>
    readonly List<string> asked = new List<string>();
    string folder;
    PDFThumbnail thumbnail;

    /// <summary>
    /// Links and bookmarks both use this object as their handler, so the two kinds of action report
    /// in the same way.
    /// </summary>
    public IPDFDeviceActionHandler BookmarksActionHandler => this;
    public IPDFDeviceActionHandler LinksActionHandler => this;

    /// <summary>Writes a PDF of 100x100-point pages; page i has a red band (i + 1) * 20 points high at its bottom.</summary>
    public static void WritePdf(string path, int pages)
    {
        // An object's number is its list index plus one. Index 0 is the catalog (object 1), and
        // index 1 holds the page tree (object 2), which is filled in once all kids are known.
        var objs = new List<string> { "<</Type/Catalog/Pages 2 0 R>>", "" };
        string kids = "";
        for (int i = 0; i < pages; i++)
        {
            string s = "1 0 0 rg 0 0 100 " + (i + 1) * 20 + " re f";
            // Contents points two past the current count. Before page 0 is added the count is 2,
            // so the page becomes object 3 and the stream added next becomes object 4.
            objs.Add("<</Type/Page/Parent 2 0 R/MediaBox[0 0 100 100]/Contents " + (objs.Count + 2) + " 0 R>>");
            objs.Add("<</Length " + s.Length + ">>stream\n" + s + "\nendstream");
            // After both adds, the count equals the page's object number. For two pages, kids
            // becomes "3 0 R 5 0 R ".
            kids += (objs.Count - 1) + " 0 R ";
        }
        objs[1] = "<</Type/Pages/Kids[" + kids + "]/Count " + pages + ">>";
        var pdf = new StringBuilder("%PDF-1.4\n");
        var xref = new StringBuilder("0000000000 65535 f \n");
        for (int i = 0; i < objs.Count; i++)
        {
            // The offset is taken before the object is appended, so it marks where that object
            // starts. All the text is ASCII, so character counts match byte offsets.
            xref.Append(pdf.Length.ToString("D10") + " 00000 n \n");
            pdf.Append(i + 1 + " 0 obj" + objs[i] + "\nendobj\n");
        }
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        // At this point pdf.Length is where "xref" begins, which is the value startxref needs.
        // Size also counts the free entry for object 0.
        File.WriteAllText(path, pdf + "xref\n0 " + (objs.Count + 1) + "\n" + xref + "trailer<</Size " + (objs.Count + 1) + "/Root 1 0 R>>\nstartxref\n" + pdf.Length + "\n%%EOF\n");
    }

    public override void Build()
    {
        folder = Path.Combine(Application.streamingAssetsPath, "Download");
        WritePdf(Path.Combine(folder, "manual.pdf"), 2);
        var target = new GameObject("ManualThumbnail").AddComponent<UITexture>();
        target.width = target.height = 40;
        thumbnail = target.gameObject.AddComponent<PDFThumbnail>();
        thumbnail.target = target;
        thumbnail.FilePath = "manual.pdf";
        // Index 3 lies past the two pages written into manual.pdf above.
        thumbnail.m_Page = 3;
    }

    public override void Act(int frame)
    {
        // Show runs after the host frame, so clearing here makes it list only what was asked since
        // this frame's Act.
        asked.Clear();
        if (frame == 2) PDFActionHandlerHelper.ExecuteLinkAction(this, new PDFLink(new PDFDest(1), null));
        if (frame == 3) PDFActionHandlerHelper.ExecuteLinkAction(this, new PDFLink(null, new Action(Action.ActionType.Uri, uri: "https://example.com/product")));
        // The path resolves through HandleRemoteGotoActionPathResolving to the Download folder,
        // where Build wrote manual.pdf.
        if (frame == 4) PDFActionHandlerHelper.ExecuteBookmarkAction(this, new PDFBookmark(null, new Action(Action.ActionType.RemoteGoTo, new PDFDest(1), "manual.pdf")));
        // missing.pdf is never written, so its path under the Download folder names no file.
        if (frame == 5) PDFActionHandlerHelper.ExecuteLinkAction(this, new PDFLink(null, new Action(Action.ActionType.RemoteGoTo, new PDFDest(0), "missing.pdf")));
        if (frame == 6) thumbnail.DrawThumbnail();
        if (frame == 10) thumbnail.DestroyThumbnail();
    }

    public override IEnumerable<string> Show()
    {
        var tex = thumbnail.target.mainTexture as Texture2D;
        int red = 0;
        while (tex != null && red < tex.height && tex.GetPixel(20, red).g < 0.5f) red++;
        var lines = asked.ConvertAll(a => "pdf: " + a);
        lines.Add(tex == null ? "pdf: no thumbnail" : "pdf: thumbnail " + tex.width + "x" + tex.height + " with a red band " + red + " rows high");
        return lines;
    }

    public void HandleGotoAction(IPDFDevice device, int pageIndex) => asked.Add("go to page " + pageIndex);
    public void HandleLaunchAction(IPDFDevice device, string filePath) => asked.Add("launch " + filePath);
    public void HandleUriAction(IPDFDevice device, string uri) => asked.Add("open " + uri);
    public string HandleRemoteGotoActionPathResolving(IPDFDevice device, string filePath) => Path.Combine(folder, filePath);
    /// <summary>
    /// None of the files WritePdf writes carries a password, so no password is handed back.
    /// </summary>
    public string HandleRemoteGotoActionPasswordResolving(IPDFDevice device, string resolvedFilePath) => null;
    public void HandleRemoteGotoActionUnresolved(IPDFDevice device, string resolvedFilePath) => asked.Add("not found " + Path.GetFileName(resolvedFilePath));

    public void HandleRemoteGotoActionResolved(IPDFDevice device, PDFDocument document, int pageIndex)
    {
        // A 100-point page drawn at 40 pixels gives 0.4 pixels per point. Page index 1 has a
        // 40-point band, which comes to about 16 rows.
        var page = new PDFRenderer().RenderPageToTexture(document.GetPage(pageIndex), 40, 40);
        int red = 0;
        while (red < page.height && page.GetPixel(20, red).g < 0.5f) red++;
        asked.Add("opened page " + pageIndex + " of " + document.GetPageCount() + ", rendered 40x40 with a red band " + red + " rows high");
    }
}
