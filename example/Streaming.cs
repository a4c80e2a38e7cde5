// Mesh streaming: a chair whose detailed mesh streams in from a bundle file while the streaming
// camera comes near, and a showcase that toggles its own load on a timer, both from one bundle.
using System.Collections.Generic;
using System.IO;
using AssetBundles;
using UnityEngine;

class Streaming : ScenePart
{
    /// <summary>
    /// One camera z per frame, read as cameraZ[frame - 1] for frames 1 to 12. The camera comes in
    /// from -60 to -6, stays there for frames 3 to 9, then backs off to -60.
    /// </summary>
    static readonly float[] cameraZ = { -60, -20, -6, -6, -6, -6, -6, -6, -6, -20, -60, -60 };
    Camera cam;
    MeshStreamerLODGroup chair, showcase;
    LODStreamerDebugging debugging;

    public override void Build()
    {
        string dir = Path.Combine(Application.streamingAssetsPath, Utility.GetPlatformName());
        Directory.CreateDirectory(dir);
        // The bundle file goes in the folder named by Utility.GetPlatformName and holds the two
        // LOD0 asset names.
        File.WriteAllLines(Path.Combine(dir, "furniture"), new[] { "Chair_LOD0", "Showcase_LOD0" });

        cam = new GameObject("StreamerCamera").AddComponent<Camera>();
        var root = new GameObject("Streamed");
        // The root stays inactive until both groups are set up and the streamer camera is
        // assigned.
        root.SetActive(false);
        root.AddComponent<SetStreamerCamera>().CameraTarget = cam;
        chair = Group(root, "Chair", new Vector3(0, 0, 0));
        showcase = Group(root, "Showcase", new Vector3(3, 0, 0));
        // The showcase ignores camera distance and toggles its own load, with a 0.2 s cooldown
        // between toggles.
        showcase.ActivateByCameraDistance = false;
        showcase.AutoToggle = true;
        showcase.Cooldown = 0.2f;
        root.SetActive(true);
        debugging = new GameObject("StreamerDebugging").AddComponent<LODStreamerDebugging>();
    }

    // A LOD group with a streamed LOD0 filter and a low LOD1 box that sizes its sphere.
    static MeshStreamerLODGroup Group(GameObject root, string name, Vector3 position)
    {
        var go = new GameObject(name);
        go.transform.SetParent(root.transform, false);
        go.transform.position = position;
        var lod0 = new GameObject(name + "_LOD0").AddComponent<MeshFilter>();
        lod0.gameObject.AddComponent<MeshRenderer>();
        lod0.transform.SetParent(go.transform, false);
        var lod1 = new GameObject(name + "_LOD1");
        lod1.transform.SetParent(go.transform, false);
        // The two corner vertices give the low mesh the bounds of a 2-unit cube around the group.
        // CalculateBounds uses these bounds for the group's sphere.
        lod1.AddComponent<MeshFilter>().sharedMesh = new Mesh { vertices = new[] { new Vector3(-1, -1, -1), new Vector3(1, 1, 1) } };
        lod1.AddComponent<MeshRenderer>();
        var g = go.AddComponent<MeshStreamerLODGroup>();
        g.LODGroup = go.AddComponent<LODGroup>();
        g.AssetBundleName = "Furniture";
        g.MeshInfos.Add(new MeshStreamerMeshInfo { MeshFilter = lod0, MeshAssetName = name + "_lod0" });
        g.ScreenHeight = 0.2f;
        // The true argument also includes renderers on inactive objects.
        g.CalculateBounds(go.GetComponentsInChildren<Renderer>(true));
        return g;
    }

    /// <summary>
    /// Frame 1 reads cameraZ[0]; the twelve entries cover the twelve frames that run.
    /// </summary>
    public override void Act(int frame) { cam.transform.position = new Vector3(0, 0, cameraZ[frame - 1]); }

    public override IEnumerable<string> Show()
    {
        yield return "streaming: camera z " + cam.transform.position.z + ", chair " + State(chair) + ", screen height " + chair.CurrentScreenHeight.ToString("0.00");
        yield return "streaming: showcase (auto toggle) " + State(showcase) + ", bundle loaded " + MeshStreamerManager.Instance.IsLoaded("Furniture") + ", groups listed " + debugging.Streamer.Count;
    }

    static string State(MeshStreamerLODGroup g)
    {
        // The streamed filter's mesh is null until a mesh arrives; that case is shown as "-".
        var mesh = g.MeshInfos[0].MeshFilter.sharedMesh;
        // A negative ForcedLevel is read as automatic LOD choice; otherwise the held level is
        // shown.
        return "mesh " + (mesh != null ? mesh.name : "-") + ", LOD " + (g.LODGroup.ForcedLevel < 0 ? "auto" : "held at " + g.LODGroup.ForcedLevel);
    }
}
