// Stand-in for UnityEngine's colliders and Physics.Raycast (Unity engine): rays are tested for real
// against the enabled sphere and box colliders on active objects; nothing is simulated.
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;

        /// <summary>The collider's box in world space.</summary>
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        /// <summary>The first hit of the ray on this collider within maxDistance.</summary>
        public virtual bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            return false;
        }

        protected bool Hit(Ray ray, float distance, Vector3 normal, float maxDistance, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit { point = ray.GetPoint(distance), normal = normal, distance = distance, collider = this };
            return distance >= 0 && distance <= maxDistance;
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public float radius = 0.5f;

        Vector3 WorldCenter { get { return transform.TransformPoint(center); } }

        float WorldRadius
        {
            get
            {
                var s = transform.lossyScale;
                return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z));
            }
        }

        public override Bounds bounds { get { return new Bounds(WorldCenter, Vector3.one * (2f * WorldRadius)); } }

        public override bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            var c = WorldCenter;
            float r = WorldRadius;
            var oc = ray.origin - c;
            float b = Vector3.Dot(oc, ray.direction);
            float disc = b * b - (oc.sqrMagnitude - r * r);
            if (disc < 0) return false;
            float root = Mathf.Sqrt(disc);
            float t = -b - root;
            // When the origin is inside the sphere, the exit point is reported as a hit, unlike
            // Unity, whose raycasts do not detect a collider the ray starts inside.
            if (t < 0) t = -b + root;
            if (t < 0) return false;
            var p = ray.GetPoint(t);
            return Hit(ray, t, (p - c).normalized, maxDistance, out hitInfo);
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;

        public override Bounds bounds { get { return transform.TransformBounds(new Bounds(center, size)); } }

        /// <summary>A slab test in the box's own space, so rotated and scaled boxes are hit right.</summary>
        public override bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            var toLocal = transform.worldToLocalMatrix;
            var origin = toLocal.MultiplyPoint3x4(ray.origin);
            var dir = toLocal.MultiplyVector(ray.direction);
            float dirLength = dir.magnitude;
            if (dirLength == 0) return false;
            if (!new Bounds(center, size).IntersectRay(new Ray(origin, dir), out float localDistance)) return false;
            var localPoint = origin + dir / dirLength * localDistance;
            var point = transform.TransformPoint(localPoint);
            var offset = localPoint - center;
            var e = size * 0.5f;
            var n = Vector3.zero;
            float best = float.MaxValue;
            for (int axis = 0; axis < 3; axis++)
            {
                float gap = Mathf.Abs(Mathf.Abs(offset[axis]) - e[axis]);
                if (gap < best)
                {
                    best = gap;
                    n = Vector3.zero;
                    n[axis] = Mathf.Sign(offset[axis]);
                }
            }
            return Hit(ray, Vector3.Distance(ray.origin, point), transform.TransformDirection(n).normalized, maxDistance, out hitInfo);
        }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        /// <summary>
        /// Gives the collider's own transform; Unity gives the attached Rigidbody's transform when
        /// there is one.
        /// </summary>
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity); }

        /// <summary>The nearest hit among the enabled colliders on active objects.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            bool any = false;
            // Every enabled collider is tested, with no layer mask; Unity's default mask skips the
            // Ignore Raycast layer, and Unity has overloads that take a mask.
            foreach (var c in Object.FindObjectsOfType<Collider>().Where(c => c.enabled))
            {
                RaycastHit hit;
                if (c.Raycast(ray, out hit, maxDistance) && (!any || hit.distance < hitInfo.distance))
                {
                    hitInfo = hit;
                    any = true;
                }
            }
            return any;
        }
    }
}
