// Stand-in for Unity's 2D physics queries and holders (Physics2D, Collider2D, BoxCollider2D,
// CircleCollider2D, Rigidbody2D, RaycastHit2D, Collision2D) and for Camera: plain geometry over
// the active colliders, no simulation. Rigidbody2D only stores what is set.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Scales the radius by x only; Unity uses the larger of the x and y scale.
    /// </summary>
    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        internal Vector2 Mitte => transform.position;
        internal virtual bool Enthaelt(Vector2 p) => false;
        internal virtual float Abstand(Vector2 p) => float.PositiveInfinity;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
        Vector2 Halb => new Vector2(Math.Abs(size.x * transform.localScale.x) / 2, Math.Abs(size.y * transform.localScale.y) / 2);
        internal override bool Enthaelt(Vector2 p) => Abstand(p) <= 0;
        /// <summary>Distance from the box's edge, 0 inside.</summary>
        internal override float Abstand(Vector2 p)
        {
            Vector2 d = p - Mitte, h = Halb;
            float dx = Math.Max(Math.Abs(d.x) - h.x, 0), dy = Math.Max(Math.Abs(d.y) - h.y, 0);
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;
        internal override bool Enthaelt(Vector2 p) => Abstand(p) <= 0;
        internal override float Abstand(Vector2 p) => Math.Max(0, Vector2.Distance(p, Mitte) - radius * Math.Abs(transform.localScale.x));
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Transform transform => collider.transform;
        public float distance { get; internal set; }
    }

    public class Collision2D
    {
        public Collision2D(Transform other) { transform = other; }
        public Transform transform { get; }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float drag, gravityScale = 1;
        public bool isKinematic;
        /// <summary>
        /// Adds the force straight to velocity; Unity instead applies force over the next physics
        /// step, scaled by mass.
        /// </summary>
        public void AddForce(Vector2 force) => velocity += force;
    }

    public static class Physics2D
    {
        public const int DefaultRaycastLayers = ~4;

        static IEnumerable<Collider2D> Aktive(int maske) =>
            Host.objekte.Where(o => o.activeInHierarchy && (maske & (1 << o.layer)) != 0)
                .SelectMany(o => o.komponenten.OfType<Collider2D>()).Where(c => c.enabled && !c.zerstoert);

        public static Collider2D OverlapCircle(Vector2 point, float radius) => OverlapCircle(point, radius, DefaultRaycastLayers);
        public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask) => OverlapCircleAll(point, radius, layerMask).FirstOrDefault();
        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius) => OverlapCircleAll(point, radius, DefaultRaycastLayers);
        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, int layerMask) =>
            Aktive(layerMask).Where(c => c.Abstand(point) <= radius).ToArray();

        /// <summary>The colliders along the ray, nearest first.</summary>
        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction) => RaycastAll(origin, direction, float.PositiveInfinity, DefaultRaycastLayers);

        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance, int layerMask, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            Vector2 d = direction.normalized;
            var treffer = new List<RaycastHit2D>();
            foreach (Collider2D c in Aktive(layerMask))
            {
                float z = c.transform.position.z;
                if (z < minDepth || z > maxDepth) continue;
                // Marches along the ray; distance 0 makes it a point test at the origin.
                float weg = 0, ende = distance == 0 || d == Vector2.zero ? 0 : Math.Min(distance, 1000);
                while (true)
                {
                    float a = c.Abstand(origin + d * weg);
                    if (a <= 1e-4f) { treffer.Add(new RaycastHit2D { collider = c, distance = weg }); break; }
                    weg += Math.Max(a, 1e-3f);
                    if (weg > ende) break;
                }
            }
            return treffer.OrderBy(t => t.distance).ToArray();
        }
    }

    /// <summary>An orthographic camera: world = position + (screen - centre) in units of the view.</summary>
    public class Camera : Behaviour
    {
        public float orthographicSize = 5;
        public float nearClipPlane = 0.3f;
        public static int pixelBreite = 1024, pixelHoehe = 768;
        public float aspect => (float)pixelBreite / pixelHoehe;

        public static Camera main
        {
            get
            {
                // Looks up by the name Main Camera; Unity's Camera.main takes the first enabled
                // camera tagged MainCamera.
                GameObject o = GameObject.Find("Main Camera");
                return o != null ? o.GetComponent<Camera>() : null;
            }
        }

        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float hoehe = orthographicSize * 2, breite = hoehe * pixelBreite / pixelHoehe;
            Vector3 p = transform.position;
            return new Vector3(p.x + (v.x - 0.5f) * breite, p.y + (v.y - 0.5f) * hoehe, p.z + v.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 s) => ViewportToWorldPoint(new Vector3(s.x / pixelBreite, s.y / pixelHoehe, s.z));

        public Ray ScreenPointToRay(Vector3 s)
        {
            Vector3 p = ScreenToWorldPoint(s);
            return new Ray(new Vector3(p.x, p.y, transform.position.z + nearClipPlane), Vector3.forward);
        }
    }
}
