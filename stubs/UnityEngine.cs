// Stand-in for the Unity engine: what the scripts call, and a frame loop.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z) {
public static Vector3 one => new(1, 1, 1);
public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}
public record struct Quaternion(float x, float y, float z, float w);
public static class Time {
public static float time, deltaTime;
}
public static class Random {
static float Next() => System.Random.Shared.NextSingle();
// Uniform over unit quaternions (Shoemake's method).
public static Quaternion rotation { get {
	float u = Next(), a = 2 * MathF.PI * Next(), b = 2 * MathF.PI * Next(), s = MathF.Sqrt(1 - u), t = MathF.Sqrt(u);
	return new Quaternion(s * MathF.Sin(a), s * MathF.Cos(a), t * MathF.Sin(b), t * MathF.Cos(b));
} }
}
public class Object {
internal float destroyAt = float.PositiveInfinity;
public static void Destroy(Object obj, float delay) { obj.destroyAt = Time.time + delay; }
public static implicit operator bool(Object obj) => obj != null && obj.destroyAt > Time.time;
}
public class GameObject : Object {
internal static readonly List<GameObject> scene = new();
internal readonly List<Component> components = new();
public Transform transform = new();
public bool activeSelf = true;
public GameObject() { scene.Add(this); }
public T AddComponent<T>() where T : Component, new() {
	T component = new T { gameObject = this };
	components.Add(component);
	return component;
}
public Light light => components.OfType<Light>().FirstOrDefault();
public void SetActive(bool value) => activeSelf = value;
}
public class Component : Object {
public GameObject gameObject;
public Transform transform => gameObject.transform;
public Renderer renderer => gameObject.components.OfType<Renderer>().FirstOrDefault();
public Light light => gameObject.light;
}
public class Transform {
public Vector3 position;
public Quaternion rotation = new(0, 0, 0, 1);
public Vector3 localScale = Vector3.one;
}
public class Renderer : Component {
/// <summary>
/// Each Renderer holds one Material that the property hands back directly, unlike Unity, where
/// renderer.material first makes a per-renderer copy.
/// </summary>
public Material material = new();
}
public class Material {
readonly Dictionary<string, Vector2> offsets = new(), scales = new();
public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
public void SetTextureScale(string name, Vector2 scale) => scales[name] = scale;
/// <summary>
/// A name never set throws KeyNotFoundException here, unlike Unity, which returns the material's
/// current scale.
/// </summary>
public Vector2 GetTextureScale(string name) => scales[name];
public Vector2 mainTextureOffset { get => offsets.GetValueOrDefault("_MainTex"); set => offsets["_MainTex"] = value; }
}
public class Light : Component {
public float intensity = 1;
}
public class MonoBehaviour : Component { }
public static class Engine {
static readonly HashSet<MonoBehaviour> started = new();
// A frame: Start once, then Update, found by name as in Unity; then due Destroys.
public static void Step(float seconds) {
	Time.deltaTime = seconds;
	Time.time += seconds;
	foreach (GameObject go in GameObject.scene.Where(go => go.activeSelf).ToList())
		foreach (MonoBehaviour script in go.components.OfType<MonoBehaviour>()) {
			if (started.Add(script)) script.GetType().GetMethod("Start")?.Invoke(script, null);
			script.GetType().GetMethod("Update")?.Invoke(script, null);
		}
	GameObject.scene.RemoveAll(go => go.destroyAt <= Time.time);
}
}
