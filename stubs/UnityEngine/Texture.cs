// Stand-in for UnityEngine.Texture and Texture2D (Unity engine): a texture holds its pixels, rows
// from the bottom up as in Unity; LoadImage decodes PNG and JPG with StbImageSharp.
using StbImageSharp;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; set; }
        public int height { get; set; }
        public FilterMode filterMode = FilterMode.Bilinear;
        public int anisoLevel = 1;
    }

    public class Texture2D : Texture
    {
        Color32[] pixels;

        public Texture2D(int width, int height)
        {
            Resize(width, height);
        }

        void Resize(int w, int h)
        {
            width = w;
            height = h;
            pixels = new Color32[w * h];
        }

        public Color GetPixel(int x, int y) { return pixels[y * width + x]; }

        public void SetPixels32(Color32[] colors)
        {
            if (colors.Length != pixels.Length) throw new UnityException("Texture2D.SetPixels32: size of data to be filled was larger than the size of data available");
            pixels = (Color32[])colors.Clone();
        }

        public void Apply() { }

        /// <summary>Takes the image's size and pixels; false when the bytes are no image.</summary>
        public bool LoadImage(byte[] data)
        {
            ImageResult image;
            try
            {
                image = ImageResult.FromMemory(data, ColorComponents.RedGreenBlueAlpha);
            }
            catch (System.Exception)
            {
                return false;
            }
            Resize(image.Width, image.Height);
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    int i = ((image.Height - 1 - y) * image.Width + x) * 4;
                    pixels[y * width + x] = new Color32(image.Data[i], image.Data[i + 1], image.Data[i + 2], image.Data[i + 3]);
                }
            }
            return true;
        }
    }

    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
}
