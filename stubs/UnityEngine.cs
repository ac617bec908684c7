// A plain stand-in for Unity: only what the script and the example call.
global using System;
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
namespace UnityEngine;
static class UnityNames
{
    extension(Vector3)
    {
        public static Vector3 forward => Vector3.UnitZ;
        public static Vector3 right => Vector3.UnitX;
    }
    extension(Quaternion)
    {
        public static Quaternion Euler(float x, float y, float z) => Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
    }
}
public struct Vector2 { public float x, y; }
record struct Ray(Vector3 origin, Vector3 direction);
record struct RaycastHit(Vector3 point);
enum Color { blue }
enum CursorLockMode { None, Locked }
static class Cursor { public static CursorLockMode lockState; }
/// <summary>
/// Fixed here; Unity gives the last frame's duration.
/// </summary>
static class Time { public const float deltaTime = 0.1f; }
static class Debug { public static void DrawRay(Vector3 start, Vector3 dir, Color color) { } }
static class Input
{
    public static string[] frame;
    public static float GetAxis(string name) => float.Parse(frame[Array.IndexOf(["Mouse X", "Mouse Y", "Horizontal", "Vertical", "Fire1"], name)]);
    public static bool GetButtonDown(string name) => GetAxis(name) != 0;
}
static class Physics
{
    public static bool Raycast(Ray ray, out RaycastHit hitInfo)
    {
        hitInfo = new(ray.origin - ray.direction * (ray.origin.Y / ray.direction.Y));
        return ray.direction.Y < 0;
    }
}
public class Transform
{
    public Vector3 position;
    public Quaternion localRotation;
    public Vector3 forward => Vector3.Transform(Vector3.forward, localRotation);
    public void Translate(Vector3 translation) => position += Vector3.Transform(translation, localRotation);
}
public class GameObject
{
    public Transform transform = new();
    /// <summary>
    /// Returns a new T each call; Unity returns the attached component or null.
    /// </summary>
    public T GetComponent<T>() where T : new() => new();
}
public class MonoBehaviour : GameObject
{
    /// <summary>
    /// Returns the original; Unity returns a clone.
    /// </summary>
    public static GameObject Instantiate(GameObject original) => original;
}
class LineRenderer
{
    public void SetPosition(int index, Vector3 position) => Console.WriteLine($"line {index} {position:F2}");
}
