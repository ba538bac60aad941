// Stand-in for the Unity engine: only what src/, the start and the tests call.
using System; using System.Collections.Generic; using System.Reflection;
namespace UnityEngine {
public struct Vector3 { public float x, y, z; public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
 public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
 public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
 public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
 public static Vector3 ClampMagnitude(Vector3 v, float max) { float m = (float)Math.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z); return m > max ? v * (max / m) : v; }
 public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Max(0, Math.Min(1, t));
 public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})"); }
public struct Ray { public Vector3 origin; }
public static class Input { public static Vector3 mousePosition; }
public static class Time { public static float deltaTime, time; }
public static class Debug { public static void Log(object o) => Console.WriteLine(o); }
public class Transform { public Vector3 position, localScale = new Vector3(1, 1, 1); }
public class GameObject { static readonly List<GameObject> all = new List<GameObject>(); readonly List<MonoBehaviour> parts = new List<MonoBehaviour>();
 public string name; public Transform transform = new Transform();
 public GameObject(string name) { this.name = name; all.Add(this); }
 public static GameObject Find(string name) => all.FindLast(g => g.name == name);
 /// <summary>
 /// Awake and OnEnable are not called here, unlike Unity, which calls them as the component is
 /// added.
 /// </summary>
 public T AddComponent<T>() where T : MonoBehaviour, new() { T c = new T { gameObject = this }; parts.Add(c); return c; }
 public T GetComponent<T>() => (T)(object)parts.Find(c => c is T);
 /// <summary>
 /// A method no component has is skipped silently, unlike Unity, whose default option reports a
 /// missing receiver as an error.
 /// </summary>
 public void SendMessage(string method) { foreach (MonoBehaviour c in parts) c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null); } }
public class MonoBehaviour { public GameObject gameObject; public Transform transform => gameObject.transform; public T GetComponent<T>() => gameObject.GetComponent<T>(); }
// Orthographic, 640x480 pixels, orthographicSize 5.
public class Camera : MonoBehaviour { public static Camera main; public Ray ScreenPointToRay(Vector3 p) => new Ray { origin = transform.position + (p - new Vector3(320, 240, 0)) * (10f / 480) }; }
public class AudioClip { readonly float[] data; public int samples, channels, frequency;
 public AudioClip(float[] interleaved, int channels, int frequency) { data = interleaved; this.channels = channels; this.frequency = frequency; samples = data.Length / channels; }
 public void GetData(float[] d, int offsetSamples) => Array.Copy(data, offsetSamples * channels, d, 0, d.Length); }
/// <summary>
/// Computed from Time.time as if a looping clip had played since time zero, unlike Unity, where it
/// follows actual playback.
/// </summary>
public class AudioSource : MonoBehaviour { public AudioClip clip; public int timeSamples => (int)(Time.time * clip.frequency) % clip.samples; }
}
