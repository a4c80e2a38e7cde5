// Mesh streaming: groups load their meshes from bundle files under StreamingAssets/<platform>/ when
// near and in view, and give them back when far; the manager shares and unloads the bundles.
using System.IO;
using System.Linq;
using AssetBundles;
using UnityEngine;
using Xunit;

public class MeshStreamingTests : SceneTest
{
    static void Bundle(string name, params string[] meshes)
    {
        // Writes the named bundle file under StreamingAssets/<platform name>, one mesh name per
        // line, and creates the folder first if needed.
        string dir = Path.Combine(Application.streamingAssetsPath, Utility.GetPlatformName());
        Directory.CreateDirectory(dir);
        File.WriteAllLines(Path.Combine(dir, name), meshes);
    }

    static Camera Cam(float z, string tag = "MainCamera")
    {
        // Places a camera on the z axis at the given z, facing +z toward the origin, and tags it
        // MainCamera unless another tag is given.
        var c = Add<Camera>();
        c.tag = tag;
        c.transform.position = new Vector3(0, 0, z);
        return c;
    }

    // As the scene holds it: fields set before the object wakes, one streamed LOD0 filter below it.
    static MeshStreamerLODGroup Group(string bundle, Vector3 position = default(Vector3), Transform parent = null, bool active = true)
    {
        var go = new GameObject("Chair");
        // The object stays inactive so every field below is in place before the group's wake-up
        // code runs; passing active false leaves it asleep so the test can set more fields first.
        go.SetActive(false);
        go.transform.parent = parent;
        go.transform.position = position;
        var lod0 = new GameObject("LOD0").AddComponent<MeshFilter>();
        lod0.transform.SetParent(go.transform, false);
        var g = go.AddComponent<MeshStreamerLODGroup>();
        g.LODGroup = go.AddComponent<LODGroup>();
        g.AssetBundleName = bundle;
        g.MeshInfos.Add(new MeshStreamerMeshInfo { MeshFilter = lod0, MeshAssetName = "Chair_LOD0" });
        g.SphereSize = 1;
        g.ScreenHeight = 0.2f;
        go.SetActive(active);
        return g;
    }

    /// <summary>
    /// A null result means the LOD0 filter holds no streamed mesh.
    /// </summary>
    static Mesh MeshOf(MeshStreamerLODGroup g) { return g.MeshInfos[0].MeshFilter.sharedMesh; }

    /// <summary>
    /// Fails on any logged error or exception, so a test that calls it also shows that its path
    /// logged none.
    /// </summary>
    static void NoErrors() { Assert.DoesNotContain(Host.Logs, l => l.Type == LogType.Exception || l.Type == LogType.Error); }

    [Fact]
    public void CameraComingNearLoadsTheMeshesAndGoingAwayUnloadsThem()
    {
        // The file is named chairs and lists chair_lod0, while the group asks for Chairs and
        // Chair_LOD0. The load below therefore needs names matched without regard to case, and the
        // Table line must not be taken.
        Bundle("chairs", "Table", "chair_lod0");
        var cam = Cam(-50);
        var g = Group("Chairs");
        // At 50 units the group neither wants to show nor loads anything.
        Host.Frames(10);
        Assert.False(g.WantsVisible);
        Assert.Null(MeshOf(g));

        // At 5 units, six frames are enough to load. The LODGroup is held at level 0 while the
        // mesh is in and released to -1 after it goes.
        cam.transform.position = new Vector3(0, 0, -5);
        Host.Frames(6);
        var mesh = MeshOf(g);
        Assert.Equal("chair_lod0", mesh.name);
        Assert.True(g.IsVisible);
        Assert.Equal(0, g.LODGroup.ForcedLevel);
        Assert.True(MeshStreamerManager.Instance.IsLoaded("Chairs"));

        cam.transform.position = new Vector3(0, 0, -50);
        Host.Frames(2);
        Assert.Null(MeshOf(g));
        Assert.Equal(-1, g.LODGroup.ForcedLevel);
        Assert.False(MeshStreamerManager.Instance.IsLoaded("Chairs"));
        // Unity's == is true here only because the mesh object itself was destroyed, not merely
        // removed from the filter.
        Assert.True(mesh == null);
        NoErrors();
    }

    [Fact]
    public void OnlyAGroupInsideTheViewLoads()
    {
        Bundle("chairs", "Chair_LOD0");
        var cam = Cam(0);
        // At (10, 0, 5), seen from a camera at the origin facing +z, the group sits about 63° to
        // the side. It is big enough on screen (above 0.1) yet outside the view, so it must not
        // load until LookAt brings it in.
        var g = Group("chairs", new Vector3(10, 0, 5));
        g.ScreenHeight = 0.1f;
        Host.Frames(8);
        Assert.True(g.CurrentScreenHeight > g.ScreenHeight);
        Assert.False(g.IsVisibleByCulling);
        Assert.Null(MeshOf(g));

        cam.transform.LookAt(g.transform);
        Host.Frames(6);
        Assert.NotNull(MeshOf(g));
    }

    [Fact]
    public void GroupsOfOneBundleShareOneLoadUntilTheLastLeaves()
    {
        Bundle("chairs", "Chair_LOD0");
        // DebugLog makes each bundle load write a Loading: line; exactly one such line for two
        // groups shows that they share the load.
        Add<MeshStreamerManager>().DebugLog = true;
        Cam(-5);
        var a = Group("chairs");
        var b = Group("chairs", new Vector3(0, 0.5f, 0));
        Host.Frames(6);
        var mesh = MeshOf(a);
        Assert.NotNull(mesh);
        Assert.Same(mesh, MeshOf(b));
        Assert.Single(Host.Logs, l => l.Message.Contains("Loading:"));

        // At z -100 the group is behind the camera at -5, so it drops its reference, while b keeps
        // the shared mesh alive.
        a.transform.position = new Vector3(0, 0, -100);
        Host.Frames(2);
        Assert.Null(MeshOf(a));
        Assert.True(mesh != null && MeshOf(b) == mesh);

        b.transform.position = new Vector3(0, 0, -100);
        Host.Frames(2);
        // When the last group leaves, the mesh is destroyed and the bundle is unloaded.
        Assert.True(mesh == null);
        Assert.False(MeshStreamerManager.Instance.IsLoaded("chairs"));

        var c = Group("chairs");
        Host.Frames(6);
        mesh = MeshOf(c);
        Assert.NotNull(mesh);
        // Destroying a loaded group's object counts as leaving and releases the bundle in the same
        // way.
        Object.Destroy(c.gameObject);
        Host.Frames(2);
        Assert.True(mesh == null);
        Assert.False(MeshStreamerManager.Instance.IsLoaded("chairs"));
        NoErrors();
    }

    [Fact]
    public void AMissingBundleLeavesTheGroupWaitingAndIsLogged()
    {
        Add<MeshStreamerManager>().DebugLog = true;
        Cam(-5);
        var g = Group("Missing");
        // No file named Missing was written, so after 10 frames the group is still loading, shows
        // nothing and has logged no error.
        Host.Frames(10);
        Assert.True(g.IsLoading);
        Assert.False(g.IsVisible);
        Assert.Null(MeshOf(g));
        // The expected message uses the Linux folder and the bundle name in lower case, so it
        // matches only where the platform name is Linux.
        string path = Path.Combine(Application.streamingAssetsPath, "Linux", "missing");
        Assert.Contains(Host.Logs, l => l.Message == "[AssetBundleManager]:Loading:" + path);
        NoErrors();
    }

    [Fact]
    public void AutoToggleFlipsTheLoadStateEveryCooldown()
    {
        Bundle("chairs", "Chair_LOD0");
        Cam(-50);
        var g = Group("chairs", active: false);
        // With distance activation off and the camera 50 units away, only the toggle drives
        // loading: nothing is wanted at 0.4 s, a mesh is in at 1.0 s, and none is left at 1.5 s.
        g.ActivateByCameraDistance = false;
        g.AutoToggle = true;
        g.Cooldown = 0.45f;
        g.gameObject.SetActive(true);
        Host.Frames(4, 0.1f);
        Assert.False(g.WantsVisible);
        Host.Frames(6, 0.1f);
        Assert.NotNull(MeshOf(g));
        Host.Frames(5, 0.1f);
        Assert.Null(MeshOf(g));
        Assert.False(g.WantsVisible);
    }

    [Fact]
    public void CalculateBoundsSizesTheSphereFromTheRenderers()
    {
        var g = Group("chairs", new Vector3(10, 0, 0), active: false);
        var mesh = new Mesh { vertices = new[] { new Vector3(-1, -1, -1), new Vector3(1, 1, 1) } };
        foreach (var p in new[] { new Vector3(10, 4, 0), new Vector3(13, 0, 0) })
        {
            var part = new GameObject("Part");
            part.transform.SetParent(g.transform, false);
            part.transform.position = p;
            part.AddComponent<MeshFilter>().sharedMesh = mesh;
            part.AddComponent<MeshRenderer>();
        }
        // Two meshes spanning -1..1, placed at (10, 4, 0) and (13, 0, 0), cover x 9..14, y -1..5
        // and z -1..1. That gives centre (11.5, 2, 0), and SphereSize 3 equals the y half-extent,
        // the largest one. The null renderer added at the end must be skipped.
        g.CalculateBounds(g.GetComponentsInChildren<Renderer>(true).Concat(new Renderer[] { null }).ToArray());
        Assert.Equal(3f, g.SphereSize, 4);
        Assert.Equal(new Vector3(11.5f, 2, 0), g.bounds.center);
        g.gameObject.SetActive(true);
        // Waking the group turns the centre into an offset from the group's position (10, 0, 0):
        // 11.5 - 10 gives 1.5.
        Assert.Equal(new Vector3(1.5f, 2, 0), g.bounds.center);
    }

    [Fact]
    public void SetStreamerCameraHandsItsCameraToEveryGroupBelow()
    {
        Bundle("chairs", "Chair_LOD0");
        Cam(-50);
        var target = Cam(-5, "Untagged");
        var root = new GameObject("Showroom");
        root.SetActive(false);
        // The root stays inactive until the camera is set, so SetStreamerCamera has its target
        // when it wakes; the inactive group below it still receives that camera.
        root.AddComponent<SetStreamerCamera>().CameraTarget = target;
        var near = Group("chairs", parent: root.transform);
        var hidden = Group("chairs", parent: root.transform, active: false);
        root.SetActive(true);
        Host.Frames(6);
        Assert.Same(target, hidden.cam);
        // near loads even though the MainCamera is 50 units away, because the target 5 units away
        // is the camera it was given.
        Assert.NotNull(MeshOf(near));
    }

    [Fact]
    public void LODStreamerDebuggingListsTheGroupsAtStart()
    {
        var a = Group("a");
        var b = Group("b");
        var debug = Add<LODStreamerDebugging>();
        Host.Frame();
        // The groups are listed in the order they were created.
        Assert.Equal(new[] { a, b }, debug.Streamer);
    }
}
