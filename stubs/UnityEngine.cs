// A plain stand-in for Unity: only what the scripts and the example call.
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine;

public enum KeyCode { LeftAlt, UpArrow, LeftArrow, DownArrow, RightArrow }

public class GameObject
{
    static Dictionary<string, GameObject> named = new();
    public Transform transform = new();
    public List<Component> components = new();
    public GameObject(string name) => named[name] = this;
    public static GameObject Find(string name) => named.GetValueOrDefault(name);
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public bool enabled = true;
    bool started;

    public void RunFrame()
    {
        if (!enabled) return;
        if (!started) Send("Start");
        started = true;
        Send("Update");
    }

    /// <summary>
    /// This stub finds only non-public Start and Update methods, unlike Unity, which also calls
    /// public ones.
    /// </summary>
    void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    /// <summary>
    /// This stub keeps only the yaw, so x and z always read 0, unlike Unity, which reports all
    /// three angles.
    /// </summary>
    public Vector3 eulerAngles => Yaw(rotation * Vector3.forward);
    static Vector3 Yaw(Vector3 facing) => new(0, (Mathf.Atan2(facing.x, facing.z) * Mathf.Rad2Deg + 360) % 360, 0);
}

public class Animator : Component
{
    public Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
}

public class CharacterController : Component
{
    public bool isGrounded;
    public void Move(Vector3 motion)
    {
        Vector3 position = (N.Vector3)transform.position + motion;
        // In this stub the ground is the plane y = 0, unlike Unity, which sets isGrounded from
        // collisions during Move.
        isGrounded = position.y < 0.001f;
        if (isGrounded) position.y = 0;
        transform.position = position;
    }
}

public static class Input
{
    public static HashSet<string> held = new();
    public static bool GetKey(string name) => held.Contains(name);
    public static bool GetKey(KeyCode key) => GetKey(key.ToString());
    public static float GetAxisRaw(string axis) => axis == "Horizontal" ? Held("d RightArrow") - Held("a LeftArrow") : Held("w UpArrow") - Held("s DownArrow");
    static float Held(string names) => held.Overlaps(names.Split()) ? 1 : 0;
}

/// <summary>
/// Every frame lasts a fixed 0.02 s in this stub, unlike Unity's measured frame time.
/// </summary>
public static class Time { public const float deltaTime = 0.02f; }
public static class Cursor { public static bool visible = true; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Mathf
{
    public const float Rad2Deg = 180 / MathF.PI;
    public static float Sqrt(float f) => MathF.Sqrt(f);
    public static float Atan2(float y, float x) => MathF.Atan2(y, x);

    // A critically damped spring.
    public static float SmoothDampAngle(float current, float target, ref float velocity, float smoothTime)
    {
        float offset = MathF.IEEERemainder(current - target, 360), rate = 2 / smoothTime, t = Time.deltaTime;
        float push = velocity + rate * offset, decay = MathF.Exp(-rate * t);
        velocity = (velocity - rate * push * t) * decay;
        return target + (offset + push * t) * decay;
    }
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0, 0, 1);
    public float magnitude => ((N.Vector3)this).Length();
    public Vector3 normalized => magnitude > 0 ? N.Vector3.Normalize(this) : this;
    public static Vector3 operator *(Vector3 v, float f) => (N.Vector3)v * f;
    public static implicit operator N.Vector3(Vector3 v) => new(v.x, v.y, v.z);
    public static implicit operator Vector3(N.Vector3 v) => new(v.X, v.Y, v.Z);
}

public record struct Quaternion(N.Quaternion turn)
{
    public static Quaternion Euler(float x, float y, float z) => new(N.Quaternion.CreateFromYawPitchRoll(y / Mathf.Rad2Deg, x / Mathf.Rad2Deg, z / Mathf.Rad2Deg));
    public static Vector3 operator *(Quaternion rotation, Vector3 v) => N.Vector3.Transform(v, rotation.turn);
}

