// Stand-in for UnityEngine's meshes, materials, shaders and renderers (Unity engine): they hold what
// is set on them, and mesh bounds, normals and renderer bounds are computed for real. Nothing is drawn.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        /// <summary>
        /// Every name gives a new shader here, even a name that no shader has; Unity's Shader.Find
        /// returns null for a name it cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }

        /// <summary>One id a property name, the same for every material.</summary>
        public static int PropertyToID(string name)
        {
            int id;
            if (!ids.TryGetValue(name, out id)) ids[name] = id = ids.Count + 1;
            return id;
        }
    }

    /// <summary>The material keeps each property that is set on it, by id; it has only those.</summary>
    public class Material : Object
    {
        Dictionary<int, object> properties = new Dictionary<int, object>();

        public Shader shader;

        public Material(Shader shader) { this.shader = shader; }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            properties = new Dictionary<int, object>(source.properties);
        }

        internal override Object CloneObject() { return new Material(this) { name = name + "(Clone)" }; }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

        public bool HasProperty(string name) { return HasProperty(Shader.PropertyToID(name)); }
        /// <summary>
        /// Only the properties set on this material count here; in Unity, HasProperty asks the
        /// shader, so a property the shader declares is there before it is set.
        /// </summary>
        public bool HasProperty(int nameID) { return properties.ContainsKey(nameID); }

        T Get<T>(int id) { object v; return properties.TryGetValue(id, out v) && v is T t ? t : default(T); }

        public float GetFloat(string name) { return GetFloat(Shader.PropertyToID(name)); }
        public float GetFloat(int nameID) { return Get<float>(nameID); }
        public void SetFloat(string name, float value) { SetFloat(Shader.PropertyToID(name), value); }
        public void SetFloat(int nameID, float value) { properties[nameID] = value; }

        public Color GetColor(string name) { return GetColor(Shader.PropertyToID(name)); }
        public Color GetColor(int nameID) { return Get<Color>(nameID); }
        public void SetColor(string name, Color value) { SetColor(Shader.PropertyToID(name), value); }
        public void SetColor(int nameID, Color value) { properties[nameID] = value; }

        public Texture GetTexture(string name) { return GetTexture(Shader.PropertyToID(name)); }
        public Texture GetTexture(int nameID) { return Get<Texture>(nameID); }
        public void SetTexture(string name, Texture value) { SetTexture(Shader.PropertyToID(name), value); }
        public void SetTexture(int nameID, Texture value) { properties[nameID] = value; }
    }

    public struct BoneWeight
    {
        public int boneIndex0;
        public float weight0;
    }

    public sealed class Mesh : Object
    {
        Vector3[] verts = new Vector3[0];

        /// <summary>
        /// These arrays are handed out as they are, so writing one element changes the mesh;
        /// Unity's Mesh properties return copies that must be assigned back.
        /// </summary>
        public Vector2[] uv = new Vector2[0];
        public int[] triangles = new int[0];
        public Vector3[] normals = new Vector3[0];
        public BoneWeight[] boneWeights = new BoneWeight[0];
        public Matrix4x4[] bindposes = new Matrix4x4[0];
        public Bounds bounds;

        /// <summary>Setting the vertices recalculates the bounds, as Unity does.</summary>
        public Vector3[] vertices
        {
            get { return (Vector3[])verts.Clone(); }
            set
            {
                verts = (Vector3[])value.Clone();
                RecalculateBounds();
            }
        }

        public int vertexCount { get { return verts.Length; } }

        public void RecalculateBounds()
        {
            if (verts.Length == 0)
            {
                bounds = new Bounds();
                return;
            }
            var b = new Bounds(verts[0], Vector3.zero);
            foreach (var v in verts) b.Encapsulate(v);
            bounds = b;
        }

        /// <summary>Each vertex normal is the normalized sum of the normals of its triangles.</summary>
        public void RecalculateNormals()
        {
            var n = new Vector3[verts.Length];
            for (int i = 0; i + 2 < triangles.Length; i += 3)
            {
                int a = triangles[i], b = triangles[i + 1], c = triangles[i + 2];
                var face = Vector3.Cross(verts[b] - verts[a], verts[c] - verts[a]);
                n[a] += face;
                n[b] += face;
                n[c] += face;
            }
            normals = n.Select(v => v.normalized).ToArray();
        }
    }

    public sealed class MeshFilter : Component
    {
        public Mesh sharedMesh;

        /// <summary>The filter's own copy of its mesh, made on first use as Unity does.</summary>
        public Mesh mesh
        {
            get
            {
                if (sharedMesh != null && !ownMesh)
                {
                    sharedMesh = (Mesh)sharedMesh.CloneObject();
                    ownMesh = true;
                }
                return sharedMesh;
            }
            set { sharedMesh = value; ownMesh = true; }
        }

        bool ownMesh;
    }

    public class Renderer : Component
    {
        Material[] shared = new Material[0];
        bool ownMaterial;

        public bool enabled = true;

        public Material sharedMaterial
        {
            get { return shared.Length > 0 ? shared[0] : null; }
            set
            {
                if (shared.Length == 0) shared = new Material[1];
                shared[0] = value;
                ownMaterial = false;
            }
        }

        /// <summary>A copy of the array: change it and assign it back.</summary>
        public Material[] sharedMaterials { get { return (Material[])shared.Clone(); } set { shared = (Material[])value.Clone(); ownMaterial = false; } }

        /// <summary>The renderer's own instance of its first material, copied on first use.</summary>
        public Material material
        {
            get
            {
                if (!ownMaterial && sharedMaterial != null)
                {
                    sharedMaterial = new Material(sharedMaterial) { name = sharedMaterial.name + " (Instance)" };
                    ownMaterial = true;
                }
                return sharedMaterial;
            }
            set
            {
                sharedMaterial = value;
                ownMaterial = true;
            }
        }

        protected virtual Mesh RenderedMesh { get { return null; } }

        /// <summary>The world box around the rendered mesh's bounds.</summary>
        public Bounds bounds
        {
            get
            {
                var mesh = RenderedMesh;
                return mesh == null ? new Bounds(transform.position, Vector3.zero) : transform.TransformBounds(mesh.bounds);
            }
        }
    }

    public class MeshRenderer : Renderer
    {
        protected override Mesh RenderedMesh
        {
            get
            {
                var filter = GetComponent<MeshFilter>();
                return filter != null ? filter.sharedMesh : null;
            }
        }
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones = new Transform[0];
        public Mesh sharedMesh;

        protected override Mesh RenderedMesh { get { return sharedMesh; } }
    }
}
