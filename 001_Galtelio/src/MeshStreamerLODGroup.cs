/*
 * Loads and unloads an LOD group's meshes from an asset bundle through MeshStreamerManager, driven
 * by camera visibility. Each frame, Update tests one bounding sphere with a CullingGroup and
 * measures how much screen height it covers. Set records the wanted state and either requests the
 * bundle's meshes or releases them. AssetsFinished, the manager's callback, assigns the meshes and
 * forces LODIndex. Unloading returns the group to automatic LOD selection. WantsVisible changes at
 * once, while IsVisible changes only once the meshes arrive or are cleared.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class MeshStreamerLODGroup : MonoBehaviour
{
    public LODGroup LODGroup;
    [ReadOnly]
    public bool IsVisible;
    [ReadOnly]
    public bool WantsVisible;
    [ReadOnly]
    public bool IsLoading;

    public string AssetBundleName;
    public List<MeshStreamerMeshInfo> MeshInfos;
    [ReadOnly]
    public int LODIndex;
    public bool AutoToggle;

    public float Cooldown = 0.1f;
    public float Wait = 0.1f;
    public bool ActivateByCameraDistance = true;
    public float SphereSize = 5;
    /// <summary>
    /// The covered fraction of screen height, multiplied by QualitySettings.lodBias. Update
    /// compares it with ScreenHeight.
    /// </summary>
    public float CurrentScreenHeight = 5;

    float timer;

    bool camSet;
    public Camera cam;
    public float ScreenHeight;
    [ReadOnly]
    public bool IsVisibleByCulling;

    /// <summary>
    /// After Awake, the center is an offset from this object's position. CalculateBounds stores it
    /// in world space.
    /// </summary>
    public Bounds bounds;

    CullingGroup group;
    BoundingSphere[] spheres;

    void Awake()
    {
        // Turns a world center into an offset. For example, a center of (10, 0, 5) on an object at
        // (8, 0, 5) becomes (2, 0, 0). A center of exactly zero is left unchanged.
        if(bounds.center != Vector3.zero)
        {
            bounds.center -= transform.position;
        }

        if (cam == null) cam = Camera.main;
    }

	// Use this for initialization
	void Start ()
	{
	    // A one-sphere culling group. Update rebuilds the sphere every frame, so it follows the
	    // object as it moves.
	    group = new CullingGroup();
	    spheres = new BoundingSphere[1];
	    spheres[0] = new BoundingSphere(bounds.center + transform.position, SphereSize);
        group.SetBoundingSpheres(spheres);
        group.SetBoundingSphereCount(spheres.Length);
	}

    /// <summary>
    /// Pins a camera. Until this is called, Update replaces cam with Camera.main every frame,
    /// overriding any camera set in the inspector.
    /// </summary>
    public void SetCamera(Camera camera)
    {
        cam = camera;
        camSet = true;
    }

    void OnDestroy()
    {
        if (group != null)
        {
            group.Dispose();
        }

        // A group that holds or awaits its meshes gives up its share of the bundle. A manager
        // already gone with the scene is not made again.
        if (WantsVisible && FindObjectOfType<MeshStreamerManager>() != null)
        {
            MeshStreamerManager.Instance.RemoveAssetsRequest<Mesh>(AssetBundleName, this, AssetsFinished);
        }
    }

    /// <summary>
    /// Re-applies the forced LOD when enabled: LODIndex if the meshes are loaded, otherwise -1 for
    /// automatic selection.
    /// </summary>
    void OnEnable()
	{
	    if (IsVisible)
	    {
	        LODGroup.ForceLOD(LODIndex);
	    }
	    else
	    {
	        LODGroup.ForceLOD(-1);
	    }
	}
    
    void Update()
    {
        if(!camSet)
        {
            cam = Camera.main;
        }

        // With no usable camera, every step below is skipped, including the automatic toggling.
        if (cam == null || !cam.enabled || !cam.gameObject.activeInHierarchy) return;

        spheres[0] = new BoundingSphere(bounds.center + transform.position, SphereSize);
        group.SetBoundingSpheres(spheres);
        group.targetCamera = cam;
        IsVisibleByCulling = group.IsVisible(0);
        
        // Toggles only when no load or unload is pending, once every Cooldown seconds. At 0.1 s
        // and 60 fps, that is about every sixth frame.
        if (AutoToggle && WantsVisible == IsVisible)
        {
            timer += Time.deltaTime;

            if (timer >= Cooldown)
            {
                timer = 0.0f;

                Set(!WantsVisible);
            }
        }

        if(ActivateByCameraDistance)
        {
            // Projects points SphereSize above and below the object's position along the camera's
            // up axis. For example, 270 px apart on a 1080 px screen gives 0.25, or 0.5 with a
            // lodBias of 2.
            Vector2 v0 = cam.WorldToScreenPoint(transform.position + SphereSize * cam.transform.up);
            Vector2 v1 = cam.WorldToScreenPoint(transform.position + SphereSize * -cam.transform.up);
            CurrentScreenHeight = (v0.y - v1.y) / Screen.height;
            CurrentScreenHeight *= QualitySettings.lodBias;

            // Meshes are wanted only when the sphere is both large enough on screen and inside the
            // culling view; otherwise Set(false) runs.
            if (CurrentScreenHeight > ScreenHeight && IsVisibleByCulling)
            {
                Set(true);
            }
            else
            {
                Set(false);
            }
        }
    }

    bool IsRendered()
    {
        bool visible = false;

        // The center is shifted to world space for the frustum test and then shifted back, so
        // bounds keeps its offset form.
        bounds.center += transform.position;
        if (GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(cam), bounds))
        {
            visible = true;
        }

        bounds.center -= transform.position;
        return visible;
    }

    public void CalculateBounds(Renderer[] renderers)
    {
        // The box starts as a zero-size box at this object's position, so it always contains the
        // origin. A null array leaves it that way with SphereSize 0.
        bounds = new Bounds(transform.position, Vector3.zero);
        SphereSize = 0;

        if (renderers == null)
        {
            return;
        }

        foreach(Renderer r in renderers)
        {
            if (r != null) {                
                bounds.Encapsulate(r.bounds);
            }
        }


        // The radius is the largest half-extent, so extents of (2, 6, 1) give 6.
        SphereSize = bounds.extents.x;
        if(bounds.extents.y > SphereSize)
        {
            SphereSize = bounds.extents.y;
        }
        if(bounds.extents.z > SphereSize)
        {
            SphereSize = bounds.extents.z;
        }
    }

    void StartLoading()
    {
        // Stops a second request from being sent while one is still pending.
        if(IsLoading)
        {
            return;
        }

        IsLoading = true;
        MeshStreamerManager.Instance.RequestAssets<Mesh>(AssetBundleName, this, AssetsFinished);
    }

    void UnloadAssets()
    {
        // Clears every mesh and withdraws the bundle request, even if a load was still pending.
        // Then it resets both flags.
        MeshInfos.ForEach(m => m.MeshFilter.sharedMesh = null);

        MeshStreamerManager.Instance.RemoveAssetsRequest<Mesh>(AssetBundleName, this, AssetsFinished);

        LODGroup.ForceLOD(-1);

        IsVisible = false;
        IsLoading = false;
    }

    void AssetsFinished(Mesh[] meshes)
    {
        // Matches meshes to MeshInfos by name, ignoring case, so "Rock_LOD0" matches "rock_lod0".
        // An info with no matching mesh gets null.
        MeshInfos.ForEach(info => info.MeshFilter.sharedMesh = meshes.FirstOrDefault(m => m.name.ToLower().Equals(info.MeshAssetName.ToLower())));

        FinishLoading();
        return;
    }

    void FinishLoading()
    {
        LODGroup.ForceLOD(LODIndex);

        IsVisible = true;
        IsLoading = false;
    }

    public void Set(bool visible)
    {
        // Repeats of the wanted state are ignored, so the per-frame calls from Update act only on
        // changes.
        if (visible == WantsVisible)
        {
            return;
        }

        WantsVisible = visible;

        if (WantsVisible)
        {
            StartLoading();
            return;
        }

        UnloadAssets();
    }
}
