// A plain stand-in for the Unity engine.
global using System.Numerics;
global using LayerMask = int;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3 v)
    {
        public float x => v.X;
        public float y => v.Y;
        public float z => v.Z;
        public float magnitude => v.Length();
        public Vector3 normalized => v == Vector3.Zero ? v : Vector3.Normalize(v);
        public static Vector3 up => Vector3.UnitY;
        public static Vector3 down => -Vector3.UnitY;
    }
}

public class GameObject { public string name, tag; public int layer; }
public class Component { public Transform transform = new(); public GameObject gameObject; }
public class MonoBehaviour : Component { }
public class Camera : Component { }
public enum ForceMode { Impulse }
public enum KeyCode { Space }
public record struct Bounds(Vector3 center);
public class Collider : Component { public Bounds bounds; }

public class Transform
{
    public Vector3 position;
    float yaw;
    public Vector3 forward => new(MathF.Sin(yaw), 0, MathF.Cos(yaw));
    public Vector3 right => Vector3.Cross(up, forward);
    public Vector3 up => Vector3.up;
    public void Rotate(Vector3 eulers) => yaw += eulers.Y * MathF.PI / 180;
}

public class Rigidbody
{
    public Vector3 velocity;
    /// <summary>
    /// Ignores the mode and adds force straight to velocity, whereas Unity's Impulse divides by the
    /// body's mass.
    /// </summary>
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}

public static class Time { public static float deltaTime; }

public static class Input
{
    public static Dictionary<string, float> axes;
    public static KeyCode? keyDown;
    public static float GetAxis(string axisName) => axes[axisName];
    public static bool GetKeyDown(KeyCode key) => key == keyDown;
}

public static class Physics
{
    public static List<Collider> colliders = [];
    public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask) =>
        [.. colliders.Where(c => Vector3.Distance(c.bounds.center, position) <= radius && (layerMask & 1 << c.gameObject.layer) != 0)];
}

public static class GeometryUtility
{
    /// <summary>
    /// Gives one plane facing forward through the camera, where Unity gives six frustum planes.
    /// </summary>
    public static Plane[] CalculateFrustumPlanes(Camera camera) =>
        [new(camera.transform.forward, -Vector3.Dot(camera.transform.forward, camera.transform.position))];
    public static bool TestPlanesAABB(Plane[] planes, Bounds bounds) =>
        planes.All(p => Plane.DotCoordinate(p, bounds.center) >= 0);
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
