/*
 * At start, builds a two-bone skinned quad and plays a looping legacy animation that moves its
 * lower bone. The components are added first, then fetched back and filled with a hand-built mesh,
 * bind poses, bones and a clip.
 */
using UnityEngine;

public class BindPoseExample : MonoBehaviour
{
    void Start()
    {
        gameObject.AddComponent<Animation>();
        gameObject.AddComponent<SkinnedMeshRenderer>();

        SkinnedMeshRenderer smr = GetComponent<SkinnedMeshRenderer>();
        Animation anim = GetComponent<Animation>();

        // Create a mesh
        Mesh mesh = new Mesh();
        // The quad is 2 units wide and 5 tall, with its bottom edge at y = 0.
        mesh.vertices = new Vector3[]
		{
			new Vector3(-1.0F, 0.0F, 0.0F),
			new Vector3( 1.0F, 0.0F, 0.0F),
			new Vector3(-1.0F, 5.0F, 0.0F),
			new Vector3( 1.0F, 5.0F, 0.0F)
		};
        mesh.uv = new Vector2[]
		{
			new Vector2(0, 0),
			new Vector2(1, 0),
			new Vector2(0, 1),
			new Vector2(1, 1)
		};
        // The two triangles (0, 1, 2) and (1, 3, 2) together cover the four corners.
        mesh.triangles = new int[] { 0, 1, 2, 1, 3, 2 };
        mesh.RecalculateNormals();

        // Assign a material for blended animation
        smr.material = new Material(Shader.Find("Diffuse"));

        // Setup vertices to be affected by bones
        BoneWeight[] weights = new BoneWeight[4];
        // The bottom vertices 0 and 1 follow bone 0 with full weight, and the top vertices 2 and 3
        // follow bone 1.
        weights[0].boneIndex0 = 0; weights[0].weight0 = 1.0F;
        weights[1].boneIndex0 = 0; weights[1].weight0 = 1.0F;
        weights[2].boneIndex0 = 1; weights[2].weight0 = 1.0F;
        weights[3].boneIndex0 = 1; weights[3].weight0 = 1.0F;
        mesh.boneWeights = weights;

        // Setup weightless bones to make the renderer work
        Transform[] bones = new Transform[2];
        Matrix4x4[] bindPoses = new Matrix4x4[2];

        bones[0] = new GameObject("Lower").transform;
        bones[0].parent = transform;
        bones[0].localRotation = Quaternion.identity;
        bones[0].localPosition = Vector3.zero;
        // A bind pose is the inverse of the bone's placement relative to this object at bind time.
        // It maps mesh-space vertices into bone space, and the renderer then applies the bone's
        // current transform.
        bindPoses[0] = bones[0].worldToLocalMatrix * transform.localToWorldMatrix;

        bones[1] = new GameObject("Upper").transform;
        bones[1].parent = transform;
        bones[1].localRotation = Quaternion.identity;
        // Because the upper bone sits at local height 5, its bind pose turns vertex (-1, 5, 0)
        // into (-1, 0, 0) in bone space.
        bones[1].localPosition = new Vector3(0, 5, 0);
        bindPoses[1] = bones[1].worldToLocalMatrix * transform.localToWorldMatrix;

        mesh.bindposes = bindPoses;
        smr.bones = bones;

        smr.sharedMesh = mesh;

        // Create animation
        AnimationCurve curve = new AnimationCurve();
        curve.keys = new Keyframe[]
		{
			new Keyframe(0.0F, 0.0F, 0.0F, 0.0F),
			new Keyframe(1.0F, 3.0F, 0.0F, 0.0F),
			new Keyframe(2.0F, 0.0F, 0.0F, 0.0F)
		};
        AnimationClip clip = new AnimationClip();
        // The path "Lower" names the child bone. Its local z goes 0 → 3 → 0 over two seconds, so
        // at t = 1 the bottom edge is 3 units forward.
        clip.SetCurve("Lower", typeof(Transform), "m_LocalPosition.z", curve);
        clip.legacy = true;
        clip.wrapMode = WrapMode.Loop;
        anim.AddClip(clip, "test");
        anim.Play("test");
    }
}
