// Stand-in for the Unity engine (UnityEngine): Physics queries, trigger messages and the character
// controller. Queries and triggers test the boxes around the enabled colliders of the active
// objects; no bodies are simulated.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial struct LayerMask
    {
        int m_Mask;

        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }

        public static implicit operator LayerMask(int intVal) { return new LayerMask { m_Mask = intVal }; }
    }

    public partial class Physics
    {
        public const int IgnoreRaycastLayer = 4;
        public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;

        static IEnumerable<Collider> Colliders(int layerMask)
        {
            foreach (GameObject go in GameObject.sAll.ToArray())
            {
                if (go.mDestroyed || !go.activeInHierarchy || ((1 << go.layer) & layerMask) == 0) continue;
                foreach (Component c in go.mComponents)
                {
                    Collider col = c as Collider;
                    if (col != null && !col.mDestroyed && col.enabled) yield return col;
                }
            }
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return RaycastAll(ray, maxDistance, DefaultRaycastLayers); }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            var hits = new List<RaycastHit>();
            foreach (Collider c in Colliders(layerMask))
            {
                RaycastHit hit;
                if (c.Raycast(ray, out hit, maxDistance)) hits.Add(hit);
            }
            return hits.ToArray();
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            hitInfo = new RaycastHit();
            bool found = false;
            foreach (RaycastHit hit in RaycastAll(ray, maxDistance, layerMask))
            {
                if (found && hit.distance >= hitInfo.distance) continue;
                hitInfo = hit;
                found = true;
            }
            return found;
        }

        public static bool Raycast(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            RaycastHit hit;
            return Raycast(ray, out hit, maxDistance, layerMask);
        }

        // A collider is inside the capsule when its box comes within radius of the segment.
        public static bool CheckCapsule(Vector3 start, Vector3 end, float radius, int layerMask = DefaultRaycastLayers)
        {
            foreach (Collider c in Colliders(layerMask))
            {
                Bounds b = c.bounds;
                // Only points spaced radius/2 apart along the segment are tested. For example,
                // length 2 and radius 1 give steps 4 and points at 0, 0.5, 1, 1.5 and 2, so a box
                // that touches the capsule only between two points can be missed. Unity tests the
                // collider's own shape, not its box.
                int steps = Mathf.Max(1, Mathf.CeilToInt(Vector3.Distance(start, end) / Mathf.Max(0.01f, radius * 0.5f)));
                for (int i = 0; i <= steps; i++)
                {
                    Vector3 p = Vector3.Lerp(start, end, (float)i / steps);
                    if (b.SqrDistance(p) <= radius * radius) return true;
                }
            }
            return false;
        }
    }

    [System.Flags]
    public enum CollisionFlags
    {
        None = 0,
        Sides = 1,
        Above = 2,
        Below = 4
    }

    // Moves its object as asked; with no simulated world, nothing stops it.
    public partial class CharacterController : Collider
    {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }
        public Vector3 velocity { get; private set; }
        public CollisionFlags collisionFlags { get; private set; }

        internal override Bounds LocalBounds
        {
            get { return new Bounds(center, new Vector3(radius * 2f, Mathf.Max(height, radius * 2f), radius * 2f)); }
        }

        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            velocity = Time.deltaTime > 0f ? motion / Time.deltaTime : Vector3.zero;
            collisionFlags = CollisionFlags.None;
            return collisionFlags;
        }
    }
}

namespace UnityEngine
{
    // Trigger messages: after each fixed step, a trigger collider and another collider whose boxes
    // overlap get OnTriggerEnter (first step of the overlap), OnTriggerStay (each later step) and
    // OnTriggerExit (when it ends), sent to the scripts on both objects.
    internal static class Triggers
    {
        static HashSet<(Collider, Collider)> sTouching = new HashSet<(Collider, Collider)>();

        static bool Listens(GameObject go)
        {
            foreach (Component c in go.mComponents)
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.mDestroyed) continue;
                if (Messages.Find(mb.GetType(), "OnTriggerEnter", 1) != null || Messages.Find(mb.GetType(), "OnTriggerExit", 1) != null
                    || Messages.Find(mb.GetType(), "OnTriggerStay", 1) != null) return true;
            }
            return false;
        }

        internal static void Step()
        {
            var all = new List<Collider>();
            var bounds = new Dictionary<Collider, Bounds>();
            var listening = new List<Collider>();
            foreach (GameObject go in GameObject.sAll.ToArray())
            {
                if (go.mDestroyed || !go.activeInHierarchy) continue;
                bool listens = Listens(go);
                foreach (Component c in go.mComponents)
                {
                    Collider col = c as Collider;
                    if (col == null || col.mDestroyed || !col.enabled) continue;
                    all.Add(col);
                    if (listens) listening.Add(col);
                }
            }
            var now = new HashSet<(Collider, Collider)>();
            foreach (Collider a in listening)
            {
                Bounds ba;
                if (!bounds.TryGetValue(a, out ba)) bounds[a] = ba = a.bounds;
                foreach (Collider b in all)
                {
                    // No Rigidbody is needed for a pair here. Unity sends trigger messages only
                    // when one of the two colliders has a Rigidbody or is a CharacterController.
                    if (b == a || b.gameObject == a.gameObject || !(a.isTrigger || b.isTrigger)) continue;
                    var key = a.GetInstanceID() < b.GetInstanceID() ? (a, b) : (b, a);
                    if (now.Contains(key)) continue;
                    Bounds bb;
                    if (!bounds.TryGetValue(b, out bb)) bounds[b] = bb = b.bounds;
                    if (ba.Intersects(bb)) now.Add(key);
                }
            }
            var before = sTouching;
            sTouching = now;
            foreach (var pair in now) Send(pair, before.Contains(pair) ? "OnTriggerStay" : "OnTriggerEnter");
            foreach (var pair in before)
                if (!now.Contains(pair)) Send(pair, "OnTriggerExit");
        }

        static void Send((Collider, Collider) pair, string message)
        {
            Collider a = pair.Item1, b = pair.Item2;
            if (a.gameObject != null && !a.mDestroyed) a.gameObject.SendMessage(message, b, SendMessageOptions.DontRequireReceiver);
            if (b.gameObject != null && !b.mDestroyed) b.gameObject.SendMessage(message, a, SendMessageOptions.DontRequireReceiver);
        }
    }
}
