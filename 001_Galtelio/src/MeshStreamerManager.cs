/*
 * Loads asset bundles from StreamingAssets on demand and hands their assets, grouped by type, to
 * callbacks. A bundle is unloaded once no caller still uses it. Callers go through Instance:
 * RequestAssets joins an existing load or starts a new AssetBundleLoadRequest, and
 * RemoveAssetsRequest withdraws a caller. Update moves each bundle from RequestedAssetBundles to
 * LoadedAssetBundles when its file load finishes and unloads loaded bundles with no users. It then
 * lets every loaded bundle drive its per-type AssetRequest, which loads all assets of its type and
 * fires the waiting callbacks once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AssetBundles;
using UnityEngine;

public class MeshStreamerManager : MonoBehaviour
{
    private static MeshStreamerManager instance;

    [Serializable]
    public class MeshInfo
    {
        public MeshFilter Filter;
        public Mesh Mesh;
        public LODGroup LODGroup;
        public string MeshResource;
    }

    public List<MeshInfo> LoadedLOD0Meshes;

    public bool DebugLog = false;

    public static MeshStreamerManager Instance
    {
        get
        {
            // If instance hasn't been set yet, we grab it from the scene!
            // This will only happen the first time this reference is used.
            if (instance == null)
                instance = FindObjectOfType<MeshStreamerManager>();

            if (instance == null)
            {
                // ok.... we need to generate a an instance somewhere here!
                var go = new GameObject("MeshStreamManager");

                instance = go.AddComponent<MeshStreamerManager>();
            }

            return instance;
        }
    }

    /// <summary>
    /// All three log helpers print only while DebugLog is set, errors included, under the
    /// [AssetBundleManager] prefix.
    /// </summary>
    public void Log(string message, UnityEngine.Object sender = null)
    {
        if (DebugLog)
        {
            Debug.LogFormat(sender, "[AssetBundleManager]:{0}", message);
        }
    }
    public void LogWarning(string message, UnityEngine.Object sender = null)
    {
        if (DebugLog)
        {
            Debug.LogWarningFormat(sender, "[AssetBundleManager]:{0}", message);
        }
    }

    public void LogError(string message, UnityEngine.Object sender = null)
    {
        if (DebugLog)
        {
            Debug.LogErrorFormat(sender, "[AssetBundleManager]:{0}", message);
        }
    }

    /// <summary>
    /// A bundle name sits in RequestedAssetBundles while its file loads and in LoadedAssetBundles
    /// afterwards. Because RequestAssets and Update check both, a name is in at most one of them at
    /// a time.
    /// </summary>
    Dictionary<string, AssetBundleLoadRequest> RequestedAssetBundles = new Dictionary<string, AssetBundleLoadRequest>();
    Dictionary<string, AssetBundleLoadRequest> LoadedAssetBundles = new Dictionary<string, AssetBundleLoadRequest>();
    public bool IsRequested(string name)
    {
        return RequestedAssetBundles.ContainsKey(name);
    }
    public bool IsLoaded(string name)
    {
        return LoadedAssetBundles.ContainsKey(name);
    }

    /// <summary>
    /// The sender becomes a user of the bundle and keeps it loaded until RemoveAssetsRequest drops
    /// it. If the bundle is loaded and its T assets are ready, the callback runs immediately;
    /// otherwise it waits for Update. If the constructor throws, nothing is stored, and the error
    /// is logged only when DebugLog is on.
    /// </summary>
    public void RequestAssets<T>(string name, UnityEngine.Object sender, Action<T[]> callback) where T : UnityEngine.Object
    {
        if (IsLoaded(name))
        {
            Log("Request for loaded assets:" + name, sender);
            LoadedAssetBundles[name].GetAssetsOfType<T>(sender, callback);
            return;
        }
        if (IsRequested(name))
        {
            Log("Request Added:" + name, sender);
            RequestedAssetBundles[name].GetAssetsOfType<T>(sender, callback);
            return;
        }

        try
        {
            AssetBundleLoadRequest request = new AssetBundleLoadRequest(name, sender);
            // The constructor has already added the sender as a user, so the overload without a
            // sender is used here.
            request.GetAssetsOfType<T>(callback);

            RequestedAssetBundles.Add(name, request);
            Log("Request Started:" + name, sender);
        }
        catch (Exception e)
        {
            LogError("Request error:" + name + "\n" + e, sender);
        }
    }

    /// <summary>
    /// Drops the sender as a user outright, even if it still waits on other asset types from the
    /// same bundle, and removes only this callback. A loaded bundle left with no users is unloaded
    /// on the next Update. A bundle still loading is unloaded on the Update in which it finishes.
    /// </summary>
    public void RemoveAssetsRequest<T>(string name, UnityEngine.Object sender, Action<T[]> callback) where T : UnityEngine.Object
    {
        if (IsRequested(name))
        {
            RequestedAssetBundles[name].RemoveAssetsRequest<T>(sender, callback);
        }

        if (IsLoaded(name))
        {
            LoadedAssetBundles[name].RemoveAssetsRequest<T>(sender, callback);
        }
        Log("Request Removed:" + name + " from", sender);
    }

    void Update()
    {
        // Order matters: finished loads move to LoadedAssetBundles first, so a bundle that just
        // finished is checked for users and gets its asset requests started in the same frame.
        keysToRemove.Clear();

        RequestedAssetBundles.ForEach((m) =>
        {
            m.Value.Update();
            if (m.Value.IsDone)
            {
                Log(m.Key + " Finished Loading");
                keysToRemove.Add(m.Key);
            }
        });

        keysToRemove.ForEach((m) =>
        {
            // The IsLoaded check keeps Add from throwing on a duplicate key.
            if (IsRequested(m) && !IsLoaded(m))
            {
                LoadedAssetBundles.Add(m, RequestedAssetBundles[m]);
                RequestedAssetBundles.Remove(m);
            }
        });
        keysToRemove.Clear();

        // Removal is collected in keysToRemove and done after the loop because the dictionary
        // cannot change while it is being enumerated.
        LoadedAssetBundles.ForEach((m) =>
        {
            if (!m.Value.IsUsed)
            {
                Log(m.Key + " Unloaded");
                // Unload(true) also destroys the assets loaded from the bundle, including arrays
                // already handed to callbacks, so a caller must stay registered while it uses
                // them.
                m.Value.Unload(true);
                keysToRemove.Add(m.Key);
            }
        });

        keysToRemove.ForEach((m) =>
        {
            LoadedAssetBundles.Remove(m);
        });

        // Each loaded bundle passes its Bundle to its per-type requests. The first call starts
        // LoadAllAssetsAsync, and the callbacks fire once that finishes.
        LoadedAssetBundles.ForEach((m) =>
        {
            m.Value.UpdateRequests();
        });
    }
    List<string> keysToRemove = new List<string>();

    [Serializable]
    public class AssetBundleLoadRequest
    {
        public string AssetBundleName;
        public List<UnityEngine.Object> Users;

        Dictionary<Type, AssetRequest> assetRequests;
        AssetBundleCreateRequest request;
        WWW www;
        public AssetBundleLoadRequest(string assetBundleName, UnityEngine.Object sender)
        {
            // The name is lowercased only for the file path, giving streamingAssetsPath/<platform
            // name>/<lowercased name>. The manager's dictionaries keep the name as the caller
            // passed it.
            AssetBundleName = assetBundleName.ToLower();

            Users = new List<UnityEngine.Object>();
            assetRequests = new Dictionary<Type, AssetRequest>();
            AddUser(sender);

            string path = System.IO.Path.Combine(Utility.GetPlatformName(), AssetBundleName);
            path = GetStreamingAssetsBundlePathForLoadFromFile(path); 

            MeshStreamerManager.Instance.Log("Loading:" + path);
            request = AssetBundle.LoadFromFileAsync(path);
        }

        public bool IsDone
        {
            get
            {
                if (request != null)
                {
                    return request.isDone;
                }
                if (www != null)
                {
                    return www.isDone;
                }

                return false;
            }
        }

        public AssetBundle Bundle
        {
            get
            {
                if (request != null)
                {
                    return request.assetBundle;
                }
                if (www != null)
                {
                    return www.assetBundle;
                }

                return null;
            }
        }

        /// <summary>
        /// False once no load handle remains (after Unload) or Users has been cleared. Otherwise
        /// true while at least one user is registered; Update unloads the bundle on false.
        /// </summary>
        public bool IsUsed
        {
            get
            {
                if (!IsLoading)
                    return false;

                if (Users == null)
                    return false;

                return Users.Count > 0;
            }
        }

        private bool IsLoading
        {
            get
            {
                return request != null || www != null;
            }
        }

        public static string GetStreamingAssetsBundlePathForLoadFromFile(string relativePath)
        {
            string path = Application.streamingAssetsPath;
            return System.IO.Path.Combine(path, relativePath);
        }

        public void AddUser(UnityEngine.Object sender)
        {
            if (!Users.Contains(sender))
                Users.Add(sender);
        }
        public void RemoveUser(UnityEngine.Object sender)
        {
            if (Users.Contains(sender))
                Users.Remove(sender);

        }

        /// <summary>
        /// Returns early while users remain, unless force is set. Clearing assetRequests and Users
        /// leaves the object unusable, so it must be dropped from the manager afterwards, as Update
        /// does.
        /// </summary>
        public void Unload(bool unloadAllAssets, bool force = false)
        {
            if (IsUsed && !force)
                return;

            assetRequests = null;
            Users = null;

            if (www != null)
            {
                if (www.assetBundle != null)
                    www.assetBundle.Unload(unloadAllAssets);

                www.Dispose();
            }
            www = null;

            if (request != null && request.assetBundle != null)
            {
                request.assetBundle.Unload(unloadAllAssets);
            }
            request = null;
        }


        public void GetAssetsOfType<T>(UnityEngine.Object sender, Action<T[]> callback) where T : UnityEngine.Object
        {
            AddUser(sender);
            GetAssetsOfType(callback);
        }

        public void GetAssetsOfType<T>(Action<T[]> callback) where T : UnityEngine.Object
        {
            // Keeps one AssetRequest per type. For a missing type, FirstOrDefault returns a
            // default pair whose Value is null, so a new AssetRequest<T> is created and stored.
            var assetRequest = assetRequests.FirstOrDefault<KeyValuePair<Type, AssetRequest>>((m) =>
            {
                return m.Key == typeof(T);
            }).Value;

            if (assetRequest == null)
            {
                assetRequest = new AssetRequest<T>();
                assetRequests.Add(typeof(T), assetRequest);
            }

            (assetRequest as AssetRequest<T>).AddCallback(callback);
        }

        public void RemoveAssetsRequest<T>(UnityEngine.Object sender, Action<T[]> callback) where T : UnityEngine.Object
        {
            RemoveUser(sender);

            var assetRequest = assetRequests.FirstOrDefault<KeyValuePair<Type, AssetRequest>>((m) =>
            {
                return m.Key == typeof(T);
            }).Value;

            if (assetRequest != null)
            {
                (assetRequest as AssetRequest<T>).RemoveCallback(callback);
            }
        }

        public void Update()
        {
            if (!IsLoading)
                return;

            if (!IsDone)
                return;

            if (www != null && !string.IsNullOrEmpty(www.error))
            {
                Debug.LogError("Error Downloading AssetBundle:" + www.error);
                www = null;
                Users = null;
            }
        }
        public void UpdateRequests()
        {
            // Does nothing until the bundle file has loaded, so no asset load is started on an
            // unfinished bundle.
            if (!IsLoading)
                return;


            if (!IsDone)
                return;


            if (assetRequests != null)
                assetRequests.ForEach((m) =>
                {
                    m.Value.Update(Bundle);
                });

        }
    }


    [Serializable]
    public class AssetRequest
    {
        public Type type;
        protected AssetBundleRequest request;
        public AssetRequest()
        {
            type = typeof(UnityEngine.Object);
        }

        public virtual bool Update(AssetBundle bundle)
        {
            return true;
        }
    }

    [Serializable]
    public class AssetRequest<T> : AssetRequest where T : UnityEngine.Object
    {
        Action<T[]> callback;
        T[] assets;
        public AssetRequest()
        {
            type = typeof(T);
        }

        bool IsDone
        {
            get
            {
                if (request == null)
                    return false;

                return request.isDone;
            }
        }


        public void AddCallback(Action<T[]> callback)
        {
            // Once assets are loaded, the callback runs at once and is not stored. Removing before
            // adding keeps a delegate from being registered twice, so it fires only once.
            if (assets != null)
            {
                callback(assets);
                return;
            }

            RemoveCallback(callback);
            this.callback += callback;
        }

        public void RemoveCallback(Action<T[]> callback)
        {
            this.callback -= callback;
        }

        public override bool Update(AssetBundle bundle)
        {
            // The first call with a non-null bundle starts LoadAllAssetsAsync<T>. Later calls wait
            // for it, copy the results into a T[] once, then fire and clear the stored callbacks,
            // so later AddCallback calls are answered from assets. Returns whether the asset load
            // is done.
            if (request == null)
            {
                if (bundle != null)
                    request = bundle.LoadAllAssetsAsync<T>();
            }
            else  if (IsDone && assets == null)
            {
                List<T> list = new List<T>();
                request.allAssets.ForEach((m) =>
                {
                    list.Add(m as T);
                });

                assets = list.ToArray();
                if (callback != null)
                {
                    callback(assets);
                    callback = null;
                }
            }

            return IsDone;
        }
    }

}
