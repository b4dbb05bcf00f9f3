// Stand-in for the Unity engine (UnityEngine): vectors, box colliders and the 2D ray cast that the
// game's taps use. The camera's screen and world coincide.
using System.Linq;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero => new Vector2(0, 0);

        public static implicit operator Vector2(Vector3 vector) => new Vector2(vector.x, vector.y);
        public static implicit operator Vector3(Vector2 vector) => new Vector3(vector.x, vector.y, 0);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Mathf
    {
        public static float Abs(float value) => System.Math.Abs(value);
    }

    // A box of the given size around its transform's position.
    public class Collider2D : Behaviour
    {
        public Vector2 size { get; set; }

        internal bool Holds(Vector2 point) =>
            Mathf.Abs(point.x - transform.position.x) <= size.x / 2 && Mathf.Abs(point.y - transform.position.y) <= size.y / 2;
    }

    public struct RaycastHit2D
    {
        public Transform transform;
    }

    public static class Physics2D
    {
        // The enabled collider of an active object that holds the point, the nearest to the camera.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            Collider2D hit = GameObject.scene.Where(gameObject => gameObject.activeInHierarchy)
                .SelectMany(gameObject => gameObject.components.OfType<Collider2D>())
                .Where(collider => collider.enabled && collider.Holds(origin))
                .OrderBy(collider => collider.transform.position.z)
                .FirstOrDefault();
            return new RaycastHit2D { transform = hit?.transform };
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main { get; } = new Camera();

        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }
}
