// Plain stand-in for the Unity engine: only what BallControl calls.
namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public static Vector3 up => new() { y = 1 };
    public static Vector3 back => new() { z = -1 };
    public static Vector3 operator *(Vector3 v, float f) => new() { x = v.x * f, y = v.y * f, z = v.z * f };
    public static Vector3 operator -(Vector3 v) => v * -1;
}

public struct Bounds { public Vector3 extents; }
public class Collider { public Bounds bounds; }
public class Transform { public Vector3 position; }
/// <summary>
/// Overwrites torque instead of adding it in local axes as Unity does.
/// </summary>
public class Rigidbody { public Vector3 velocity, torque; public void AddRelativeTorque(Vector3 t) => torque = t; }
public class AudioClip { public string name; }
public class AudioSource
{
    public AudioClip clip;
    public float pitch;
    public void Play() => System.Console.WriteLine($"play {clip.name} pitch {pitch}");
}
public class MonoBehaviour
{
    public Collider collider = new();
    public Rigidbody rigidbody = new();
    public AudioSource audio = new();
    public Transform transform = new();
}
public enum KeyCode { W = 'w' }
public static class Input
{
    public static string keys;
    public static float GetAxis(string axis) => (keys.Contains('d') ? 1 : 0) - (keys.Contains('a') ? 1 : 0);
    public static bool GetKeyDown(KeyCode key) => keys.Contains((char)key);
}
public static class Time { public static float deltaTime => 1f / 60; }
public static class Physics
{
    /// <summary>
    /// Hits only a ground plane at y zero, unlike Unity, which tests scene colliders.
    /// </summary>
    public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) =>
        direction.y < 0 && origin.y >= 0 && origin.y <= -direction.y * maxDistance;
}
public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}
