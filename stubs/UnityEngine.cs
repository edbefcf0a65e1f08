// Plain stand-in for the Unity engine: only the members used here.
using System.Reflection;
namespace UnityEngine;
public record struct Vector3(float x, float y, float z);
public record WaitForSeconds(float seconds);
public class Transform { public Vector3 position, forward; }
public class MonoBehaviour
{
    public Transform transform = new();
    public List<object> children = [];
    public T[] GetComponentsInChildren<T>() => children.OfType<T>().ToArray();
    /// <summary>
    /// Unlike Unity, which only logs an error, an unknown method name throws here.
    /// </summary>
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}
public class ParticleEmitter { public int particleCount; public void Emit() => particleCount++; }
public class ParticleSystem
{
    public int particleCount;
    public bool isStopped;
    public void Emit(int count) => particleCount += count;
    public void Stop() => isStopped = true;
}
