// Stand-in for UnityEngine.Resources and TextAsset (Unity engine): the Resources folder is a folder the
// host points at (Host.ResourcesPath); a text asset (.bytes, .txt, .json, ...) loads with its file's bytes.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly string[] textExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt" };
        internal static string folder;

        static Resources() { Reset(); Host.Cleared += Reset; }

        static void Reset() { folder = Path.Combine(AppContext.BaseDirectory, "Resources"); }

        /// <summary>The asset at the path under the Resources folder, named without its extension; null when there is none.</summary>
        public static Object Load(string path)
        {
            var file = Path.Combine(folder, path);
            var dir = Path.GetDirectoryName(file);
            if (!Directory.Exists(dir)) return null;
            var found = Directory.GetFiles(dir, Path.GetFileName(file) + ".*").OrderBy(f => f)
                .FirstOrDefault(f => textExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()));
            return found == null ? null : new TextAsset(File.ReadAllBytes(found)) { name = Path.GetFileName(path) };
        }

        /// <summary>Releases the asset: the object counts as null from then on.</summary>
        public static void UnloadAsset(Object assetToUnload) { assetToUnload.destroyed = true; }
    }

    public class TextAsset : Object
    {
        readonly byte[] data;

        internal TextAsset(byte[] data) { this.data = data; }

        public byte[] bytes { get { return (byte[])data.Clone(); } }
        public string text { get { return Encoding.UTF8.GetString(data); } }
    }
}
