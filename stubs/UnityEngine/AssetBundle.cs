// Stand-in for UnityEngine.AssetBundle, AssetBundleCreateRequest, AssetBundleRequest and WWW (Unity
// engine). A bundle here is a text file of the stand-in's own format that names its meshes, one a
// line; loading it and its assets finishes over frames. A missing file gives a null bundle.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        Object[] assets;

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            AssetBundleCreateRequest request = null;
            request = new AssetBundleCreateRequest(() => request.assetBundle = Open(path));
            return request;
        }

        static AssetBundle Open(string path)
        {
            if (!File.Exists(path)) return null;
            var names = File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0);
            return new AssetBundle { name = Path.GetFileName(path), assets = names.Select(n => (Object)new Mesh { name = n }).ToArray() };
        }

        /// <summary>The bundle's assets that are a T.</summary>
        public AssetBundleRequest LoadAllAssetsAsync<T>() where T : Object
        {
            AssetBundleRequest request = null;
            request = new AssetBundleRequest(() => request.allAssets = assets.OfType<T>().ToArray<Object>());
            return request;
        }

        /// <summary>Unloading all loaded objects destroys the assets taken from the bundle too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (var a in assets) DestroyImmediate(a);
            DestroyImmediate(this);
        }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
        internal AssetBundleCreateRequest(Action finish) : base(2, finish) { }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object[] allAssets { get; internal set; }
        public Object asset { get { return allAssets != null && allAssets.Length > 0 ? allAssets[0] : null; } }
        internal AssetBundleRequest(Action finish) : base(2, finish) { }
    }

    /// <summary>A download holds what is set on it.</summary>
    public class WWW : IDisposable
    {
        public bool isDone { get; internal set; }
        public string error { get; internal set; }
        public AssetBundle assetBundle { get; internal set; }
        public void Dispose() { }
    }
}
