using System.IO;
using UnityEngine;

public class PDFThumbnail : MonoBehaviour
{
    public string FilePath;
    public int m_Page;
    public UITexture target;
    public string FullPath;
    Texture2D tex;

    public void DrawThumbnail()
    {
        string downloadPath = string.Format("{0}/{1}", Application.streamingAssetsPath, "Download");
        // Every "../" is removed before the name is joined to StreamingAssets/Download.
        FullPath = string.Format("{0}/{1}", downloadPath, FilePath.Replace("../", ""));
        // If the file is missing, the target texture is left unchanged.
        if (!File.Exists(FullPath))
            return;

        Paroxe.PdfRenderer.PDFDocument doc = new Paroxe.PdfRenderer.PDFDocument(FullPath);
        if (doc.IsValid)
        {
            int pageCount = doc.GetPageCount();
            Paroxe.PdfRenderer.PDFRenderer renderer = new Paroxe.PdfRenderer.PDFRenderer();

            // Renders at the widget's pixel size. The page index wraps, so page 7 of a 5-page
            // document renders page 2. The texture of an earlier draw is freed first.
            Destroy(tex);
            tex = renderer.RenderPageToTexture(
                doc.GetPage(m_Page % pageCount),
                target.width,
                target.height);
            tex.filterMode = FilterMode.Bilinear;
            tex.anisoLevel = 8;
            target.mainTexture = tex;
        }
    }

    public void DestroyThumbnail()
    {
        // Frees the texture made by the last DrawThumbnail.
        Destroy(tex);
    }
}
