// Stand-in for UnityEngine.GeometryUtility and CullingGroup (Unity engine): the frustum planes of a
// camera come from its projection and view matrices, and the box and sphere tests against them are
// computed for real.
using System;

namespace UnityEngine
{
    public static class GeometryUtility
    {
        /// <summary>Left, right, bottom, top, near and far, with their normals pointing inward.</summary>
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            var m = camera.projectionMatrix * camera.worldToCameraMatrix;
            var planes = new Plane[6];
            for (int i = 0; i < 6; i++)
            {
                int row = i / 2;
                float sign = i % 2 == 0 ? 1f : -1f;
                var n = new Vector3(m[3, 0] + sign * m[row, 0], m[3, 1] + sign * m[row, 1], m[3, 2] + sign * m[row, 2]);
                float d = m[3, 3] + sign * m[row, 3];
                planes[i] = new Plane(n, d / n.magnitude);
            }
            return planes;
        }

        /// <summary>False when the box lies wholly behind one of the planes.</summary>
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            foreach (var p in planes)
            {
                var n = p.normal;
                var e = bounds.extents;
                float reach = Mathf.Abs(n.x) * e.x + Mathf.Abs(n.y) * e.y + Mathf.Abs(n.z) * e.z;
                if (p.GetDistanceToPoint(bounds.center) + reach < 0) return false;
            }
            return true;
        }
    }

    public class CullingGroup : IDisposable
    {
        BoundingSphere[] spheres = new BoundingSphere[0];
        int count;

        public Camera targetCamera;

        public void SetBoundingSpheres(BoundingSphere[] array) { spheres = array; }
        public void SetBoundingSphereCount(int count) { this.count = count; }

        /// <summary>Whether the sphere reaches into the target camera's view.</summary>
        public bool IsVisible(int index)
        {
            if (index < 0 || index >= count) throw new ArgumentOutOfRangeException("index");
            if (targetCamera == null) return false;
            var s = spheres[index];
            foreach (var p in GeometryUtility.CalculateFrustumPlanes(targetCamera))
                if (p.GetDistanceToPoint(s.position) < -s.radius) return false;
            return true;
        }

        public void Dispose() { spheres = new BoundingSphere[0]; count = 0; }
    }
}
