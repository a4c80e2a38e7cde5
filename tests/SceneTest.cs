// Test helper: each test starts from a cleared scene with its own persistent and StreamingAssets
// folders, so no test sees another's objects, prefs or files. The engine's state is static, so the
// tests run one at a time.
using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest : IDisposable
{
    protected readonly string TempDir;

    protected SceneTest()
    {
        Host.Clear();
        TempDir = Directory.CreateTempSubdirectory("program-tests-").FullName;
        Host.PersistentDataPath = Path.Combine(TempDir, "persistent");
        Host.StreamingAssetsPath = Path.Combine(TempDir, "StreamingAssets");
    }

    public void Dispose()
    {
        Host.Clear();
        Directory.Delete(TempDir, true);
    }

    /// <summary>A new object named after the component, with that component added.</summary>
    protected static T Add<T>(string name = null) where T : Component
    {
        return new GameObject(name ?? typeof(T).Name).AddComponent<T>();
    }
}
