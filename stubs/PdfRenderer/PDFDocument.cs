// Stand-in for Paroxe.PdfRenderer's PDFDocument, PDFPage and PDFRenderer (PDF Renderer for Unity):
// documents are opened and pages rendered by PDFium through Docnet.Core.
using System;
using Docnet.Core;
using Docnet.Core.Models;
using UnityEngine;

namespace Paroxe.PdfRenderer
{
    public class PDFDocument
    {
        readonly string path, password;
        readonly Vector2[] sizes;

        public PDFDocument(string filePath) : this(filePath, null) { }

        public PDFDocument(string filePath, string password)
        {
            path = filePath;
            this.password = password;
            try
            {
                using (var reader = DocLib.Instance.GetDocReader(filePath, password, new PageDimensions(1.0)))
                {
                    sizes = new Vector2[reader.GetPageCount()];
                    for (int i = 0; i < sizes.Length; i++)
                        using (var page = reader.GetPageReader(i))
                            sizes[i] = new Vector2(page.GetPageWidth(), page.GetPageHeight());
                }
            }
            catch (Exception) { }
        }

        /// <summary>True when the file opened (with the password, if it needs one).</summary>
        public bool IsValid => sizes != null;
        public int GetPageCount() => sizes.Length;
        public PDFPage GetPage(int index) => new PDFPage(this, index);

        /// <summary>The page's pixels at width x height (the page stretched to fill), rows top down, BGRA over white.</summary>
        internal byte[] Render(int index, int width, int height)
        {
            double scale = Math.Max(width / (double)sizes[index].x, height / (double)sizes[index].y);
            using (var reader = DocLib.Instance.GetDocReader(path, password, new PageDimensions(scale)))
            using (var page = reader.GetPageReader(index))
            {
                byte[] image = page.GetImage(), pixels = new byte[width * height * 4];
                int w = page.GetPageWidth(), h = page.GetPageHeight();
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                    {
                        int s = ((y * h / height) * w + x * w / width) * 4, d = (y * width + x) * 4, a = image[s + 3];
                        for (int c = 0; c < 3; c++) pixels[d + c] = (byte)((image[s + c] * a + 255 * (255 - a)) / 255);
                        pixels[d + 3] = 255;
                    }
                return pixels;
            }
        }
    }

    public class PDFPage
    {
        public PDFPage(PDFDocument document, int pageIndex) { Document = document; PageIndex = pageIndex; }
        public PDFDocument Document { get; }
        public int PageIndex { get; }
    }

    public class PDFRenderer
    {
        /// <summary>A texture of width x height holding the page's pixels, rows from the bottom up as in Unity.</summary>
        public Texture2D RenderPageToTexture(PDFPage page, int width, int height)
        {
            byte[] bgra = page.Document.Render(page.PageIndex, width, height);
            var colors = new Color32[width * height];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int i = ((height - 1 - y) * width + x) * 4;
                    colors[y * width + x] = new Color32(bgra[i + 2], bgra[i + 1], bgra[i], 255);
                }
            var texture = new Texture2D(width, height);
            texture.SetPixels32(colors);
            texture.Apply();
            return texture;
        }
    }
}
