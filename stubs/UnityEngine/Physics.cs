// Stand-in for Unity's physics, plainly: colliders are boxes or spheres (bounds only), rays and
// spheres are tested against them, trigger messages follow overlaps, Rigidbody velocity and
// CharacterController.Move move the transform. No gravity, no collisions, no solver.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        bool enabledFlag = true;
        public bool enabled { get { return enabledFlag; } set { enabledFlag = value; } }
        public bool isTrigger;

        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }

        internal bool Active { get { return !destroyed && enabledFlag && gameObject.activeInHierarchy; } }

        int boundsVersion = -1;
        (Vector3, Vector3) boundsShape, boundsValue;

        /// <summary>The collider's size settings, for knowing when its bounds must be computed again.</summary>
        internal virtual (Vector3, Vector3) Shape { get { return (Vector3.zero, Vector3.zero); } }

        /// <summary>Bounds, kept while neither the transform nor the shape changes.</summary>
        internal void CachedBounds(out Vector3 center, out Vector3 extents)
        {
            int v = transform.WorldVersion;
            var shape = Shape;
            if (v != boundsVersion || !shape.Equals(boundsShape))
            {
                Bounds(out Vector3 c, out Vector3 e);
                boundsValue = (c, e);
                boundsShape = shape;
                boundsVersion = v;
            }
            center = boundsValue.Item1;
            extents = boundsValue.Item2;
        }

        /// <summary>World-space box that holds the collider: its centre and half extents.</summary>
        internal virtual void Bounds(out Vector3 center, out Vector3 extents)
        {
            center = transform.position;
            extents = Abs(transform.lossyScale) * 0.5f;
        }

        internal static Vector3 Abs(Vector3 v) { return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z)); }

        internal static Vector3 RotatedExtents(Quaternion q, Vector3 e)
        {
            Vector3 ax = Abs(q * new Vector3(e.x, 0, 0)), ay = Abs(q * new Vector3(0, e.y, 0)), az = Abs(q * new Vector3(0, 0, e.z));
            return ax + ay + az;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;

        internal override (Vector3, Vector3) Shape { get { return (center, size); } }

        internal override void Bounds(out Vector3 c, out Vector3 extents)
        {
            c = transform.TransformPoint(center);
            extents = RotatedExtents(transform.rotation, Abs(Vector3.Scale(size, transform.lossyScale)) * 0.5f);
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public float radius = 0.5f;

        internal override (Vector3, Vector3) Shape { get { return (center, new Vector3(radius, 0, 0)); } }

        internal float WorldRadius
        {
            get { Vector3 s = Abs(transform.lossyScale); return radius * Math.Max(s.x, Math.Max(s.y, s.z)); }
        }

        internal override void Bounds(out Vector3 c, out Vector3 extents)
        {
            c = transform.TransformPoint(center);
            float r = WorldRadius;
            extents = new Vector3(r, r, r);
        }
    }

    public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public class CharacterController : Collider
    {
        public Vector3 center = Vector3.zero;
        public float radius = 0.5f;
        public float height = 2f;
        Vector3 lastMove;

        internal override (Vector3, Vector3) Shape { get { return (center, new Vector3(radius, height, 0)); } }

        public Vector3 velocity { get { return Time.deltaTime > 0f ? lastMove / Time.deltaTime : Vector3.zero; } }

        public bool isGrounded { get; private set; }

        /// <summary>Moves by the motion; going down, it stops on the top of a solid collider under it (its only collision).</summary>
        public CollisionFlags Move(Vector3 motion)
        {
            if (!enabled) return CollisionFlags.None;
            Vector3 start = transform.position;
            Vector3 end = start + motion;
            isGrounded = false;
            if (motion.y < 0f)
            {
                float bottom = transform.TransformPoint(center).y - height * 0.5f * Abs(transform.lossyScale).y;
                float offset = start.y - bottom;
                if (Physics.GroundUnder(this, end, bottom, out float top) && end.y - offset <= top)
                {
                    end.y = top + offset;
                    isGrounded = true;
                }
            }
            transform.position = end;
            lastMove = end - start;
            return isGrounded ? CollisionFlags.Below : CollisionFlags.None;
        }

        internal override void Bounds(out Vector3 c, out Vector3 extents)
        {
            c = transform.TransformPoint(center);
            Vector3 s = Abs(transform.lossyScale);
            // The capsule is held as an axis-aligned box whose half height is at least the radius,
            // unlike Unity's CharacterController, which is a true capsule, so rays, sphere checks
            // and trigger overlaps near its rounded ends can hit here where Unity's would miss.
            extents = new Vector3(radius * s.x, Math.Max(height * 0.5f, radius) * s.y, radius * s.z);
        }
    }

    public enum ForceMode { Force = 0, Impulse = 1, VelocityChange = 2, Acceleration = 5 }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0,
        FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
        FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64,
        FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126
    }

    public class Rigidbody : Component
    {
        public float mass = 1f;
        public bool isKinematic;
        public RigidbodyConstraints constraints;
        Vector3 v;

        public Vector3 velocity { get { return v; } set { v = value; } }

        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }

        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            switch (mode)
            {
                case ForceMode.Impulse: v += force / Math.Max(mass, 1e-6f); break;
                case ForceMode.VelocityChange: v += force; break;
                case ForceMode.Acceleration: v += force * Engine.FixedStep; break;
                default: v += force * Engine.FixedStep / Math.Max(mass, 1e-6f); break;
            }
        }

        internal void Step(float dt)
        {
            if (isKinematic || destroyed || !gameObject.activeInHierarchy) return;
            Vector3 d = v * dt;
            if ((constraints & RigidbodyConstraints.FreezePositionX) != 0) d.x = 0;
            if ((constraints & RigidbodyConstraints.FreezePositionY) != 0) d.y = 0;
            if ((constraints & RigidbodyConstraints.FreezePositionZ) != 0) d.z = 0;
            if (d != Vector3.zero) transform.position += d;
        }
    }

    public struct RaycastHit
    {
        internal Collider hitCollider;
        public Collider collider { get { return hitCollider; } }
        public Vector3 point;
        public float distance;

        /// <summary>The Rigidbody's transform when the collider has one, else the collider's.</summary>
        public Transform transform
        {
            get
            {
                if (hitCollider == null) return null;
                Rigidbody rb = hitCollider.attachedRigidbody;
                return rb != null ? rb.transform : hitCollider.transform;
            }
        }
    }

    public static class Physics
    {
        public const int DefaultRaycastLayers = ~(1 << 2);

        static readonly List<Collider> colliders = new List<Collider>();
        static readonly List<Rigidbody> bodies = new List<Rigidbody>();
        static HashSet<(Collider, Collider)> overlapping = new HashSet<(Collider, Collider)>();

        static Physics() { Engine.Resetting += Clear; }

        internal static void Clear()
        {
            colliders.Clear(); bodies.Clear(); overlapping.Clear();
        }

        internal static void Add(Component c)
        {
            if (c is Collider col) colliders.Add(col);
            if (c is Rigidbody rb) bodies.Add(rb);
        }

        internal static void Remove(Component c)
        {
            if (c is Collider col) colliders.Remove(col);
            if (c is Rigidbody rb) bodies.Remove(rb);
        }

        /// <summary>The highest top, at or below the given height, of the solid colliders under a point.</summary>
        internal static bool GroundUnder(Collider self, Vector3 point, float atOrBelow, out float top)
        {
            top = float.NegativeInfinity;
            foreach (Collider c in colliders)
            {
                if (c == self || c.isTrigger || !c.Active || c.transform.IsChildOf(self.transform)) continue;
                c.CachedBounds(out Vector3 center, out Vector3 e);
                if (Math.Abs(point.x - center.x) > e.x || Math.Abs(point.z - center.z) > e.z) continue;
                float t = center.y + e.y;
                if (t <= atOrBelow + 0.05f && t > top) top = t;
            }
            return top > float.NegativeInfinity;
        }

        static bool InMask(Collider c, int mask) { return (mask & (1 << c.gameObject.layer)) != 0; }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            return Raycast(origin, direction, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(origin, direction, out hitInfo, maxDistance, DefaultRaycastLayers);
        }

        /// <summary>The nearest collider on the asked layers that the ray enters; one the ray starts inside is not hit.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            Vector3 dir = direction.normalized;
            if (dir == Vector3.zero) return false;
            float best = maxDistance;
            bool found = false;
            foreach (Collider c in colliders.ToArray())
            {
                if (!InMask(c, layerMask) || !c.Active) continue;
                float t;
                if (!Intersect(c, origin, dir, out t) || t > best) continue;
                best = t;
                found = true;
                hitInfo = new RaycastHit { hitCollider = c, distance = t, point = origin + dir * t };
            }
            return found;
        }

        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo)
        {
            return Raycast(start, end - start, out hitInfo, (end - start).magnitude, DefaultRaycastLayers);
        }

        public static bool CheckSphere(Vector3 position, float radius, int layerMask)
        {
            foreach (Collider c in colliders)
            {
                if (!InMask(c, layerMask) || !c.Active) continue;
                if (c is SphereCollider s)
                {
                    if (Vector3.Distance(s.transform.TransformPoint(s.center), position) <= s.WorldRadius + radius) return true;
                    continue;
                }
                // Colliders other than spheres are tested as their axis-aligned bounds, unlike
                // Unity, which tests the real box or capsule, so a rotated box reports contact
                // over a larger region.
                c.CachedBounds(out Vector3 center, out Vector3 e);
                Vector3 d = position - center;
                Vector3 closest = new Vector3(Mathf.Clamp(d.x, -e.x, e.x), Mathf.Clamp(d.y, -e.y, e.y), Mathf.Clamp(d.z, -e.z, e.z));
                if ((d - closest).magnitude <= radius) return true;
            }
            return false;
        }

        public static bool CheckSphere(Vector3 position, float radius) { return CheckSphere(position, radius, DefaultRaycastLayers); }

        static bool Intersect(Collider c, Vector3 o, Vector3 d, out float t)
        {
            t = 0f;
            if (c is SphereCollider s)
            {
                Vector3 center = s.transform.TransformPoint(s.center);
                float r = s.WorldRadius;
                Vector3 oc = o - center;
                if (oc.sqrMagnitude <= r * r) return false;
                float b = Vector3.Dot(oc, d), cc = oc.sqrMagnitude - r * r, disc = b * b - cc;
                if (disc < 0f) return false;
                t = -b - (float)Math.Sqrt(disc);
                return t >= 0f;
            }
            // Boxes and character controllers are cast against as their world-axis-aligned bounds,
            // unlike Unity, which tests the oriented box or capsule, so a rotated box is hit near
            // corners it does not fill.
            c.CachedBounds(out Vector3 bc, out Vector3 e);
            Vector3 min = bc - e, max = bc + e;
            if (o.x > min.x && o.x < max.x && o.y > min.y && o.y < max.y && o.z > min.z && o.z < max.z) return false;
            float tmin = 0f, tmax = float.PositiveInfinity;
            if (!Slab(o.x, d.x, min.x, max.x, ref tmin, ref tmax)) return false;
            if (!Slab(o.y, d.y, min.y, max.y, ref tmin, ref tmax)) return false;
            if (!Slab(o.z, d.z, min.z, max.z, ref tmin, ref tmax)) return false;
            t = tmin;
            return true;
        }

        static bool Slab(float o, float d, float min, float max, ref float tmin, ref float tmax)
        {
            if (Math.Abs(d) < 1e-8f) return o >= min && o <= max;
            float t1 = (min - o) / d, t2 = (max - o) / d;
            if (t1 > t2) { float x = t1; t1 = t2; t2 = x; }
            tmin = Math.Max(tmin, t1);
            tmax = Math.Min(tmax, t2);
            return tmin <= tmax;
        }

        static bool Overlap(Vector3 ca, Vector3 ea, Vector3 cb, Vector3 eb)
        {
            return Math.Abs(ca.x - cb.x) <= ea.x + eb.x && Math.Abs(ca.y - cb.y) <= ea.y + eb.y && Math.Abs(ca.z - cb.z) <= ea.z + eb.z;
        }

        static Component Body(Collider c)
        {
            if (c is CharacterController) return c;
            return c.attachedRigidbody;
        }

        /// <summary>One fixed step: bodies move by their velocity, then trigger messages for the overlaps that start, go on and end.</summary>
        internal static void Step(float dt)
        {
            foreach (Rigidbody rb in bodies.ToArray()) rb.Step(dt);

            // A pair needs a trigger on one side and a body (Rigidbody or CharacterController) on one side.
            var bodyOf = new Dictionary<Collider, Component>();
            var candidates = new List<Collider>();
            foreach (Collider c in colliders)
            {
                if (!c.Active) continue;
                Component body = Body(c);
                if (body == null && !c.isTrigger) continue;
                bodyOf[c] = body;
                candidates.Add(c);
            }
            var bounds = new Dictionary<Collider, (Vector3, Vector3)>();
            foreach (Collider c in candidates) { c.CachedBounds(out Vector3 center, out Vector3 e); bounds[c] = (center, e); }
            var now = new HashSet<(Collider, Collider)>();
            foreach (Collider a in candidates)
            {
                Component bodyA = bodyOf[a];
                if (bodyA == null) continue;
                foreach (Collider b in candidates)
                {
                    if (a == b || !(a.isTrigger || b.isTrigger)) continue;
                    Component bodyB = bodyOf[b];
                    if (bodyB != null && (bodyB == bodyA || b.GetInstanceID() < a.GetInstanceID())) continue;
                    // Trigger overlaps compare axis-aligned bounds for every shape, spheres
                    // included, unlike Unity, which uses the exact shapes, so a pair can enter
                    // earlier and leave later here.
                    if (!Overlap(bounds[a].Item1, bounds[a].Item2, bounds[b].Item1, bounds[b].Item2)) continue;
                    now.Add(a.GetInstanceID() < b.GetInstanceID() ? (a, b) : (b, a));
                }
            }
            foreach (var pair in now)
            {
                string message = overlapping.Contains(pair) ? "OnTriggerStay" : "OnTriggerEnter";
                Send(pair.Item1, pair.Item2, message);
                Send(pair.Item2, pair.Item1, message);
            }
            foreach (var pair in overlapping)
            {
                if (now.Contains(pair) || !pair.Item1.Active || !pair.Item2.Active) continue;
                Send(pair.Item1, pair.Item2, "OnTriggerExit");
                Send(pair.Item2, pair.Item1, "OnTriggerExit");
            }
            overlapping = now;
        }

        static void Send(Collider self, Collider other, string message)
        {
            if (!self.Active || !other.Active) return;
            foreach (Component c in self.gameObject.components.ToArray())
                if (c is MonoBehaviour && !c.destroyed) Engine.CallMessage(c, message, other);
            Rigidbody rb = self.attachedRigidbody;
            if (rb != null && rb.gameObject != self.gameObject)
                foreach (Component c in rb.gameObject.components.ToArray())
                    if (c is MonoBehaviour && !c.destroyed) Engine.CallMessage(c, message, other);
        }
    }
}
