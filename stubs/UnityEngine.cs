// A plain stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;

namespace UnityEngine;

public static class Vector3Names
{
    extension(ref Vector3 v)
    {
        public ref float x => ref v.X;
        public ref float y => ref v.Y;
        public ref float z => ref v.Z;
    }

    extension(Vector3 v)
    {
        public Vector3 normalized => Vector3.Normalize(v);
    }
}

public class Object
{
    public static implicit operator bool(Object o) => o != null;
}

public class Collider : Object
{
    public bool enabled = true;
}

public class Rigidbody : Object
{
    public bool isKinematic;
    public Vector3 velocity;
    /// <summary>
    /// Adds force straight to velocity, ignoring mode, mass and isKinematic, unlike Unity.
    /// </summary>
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}

public enum ForceMode { Impulse }

public class MonoBehaviour
{
    public Transform transform = new();
    public object[] components = [];
    public T GetComponent<T>() => (T)System.Array.Find(components, c => c is T);
}

public record GameObject(Transform transform);

public class Transform
{
    public Vector3 position;
    public string tag = "Untagged";
}

public record Collision(Transform transform);
