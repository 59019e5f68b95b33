// Stand-in for the Unity 4 engine, which can't run here: only the members that src/, the example
// and the tests call. It keeps a scene of GameObjects and runs frames (Engine.Frame) the way Unity
// calls its scripts; it draws nothing and simulates no physics. Not the engine itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Takes only a GameObject and copies its own components shallowly with MemberwiseClone,
		/// leaving out its child objects; Unity accepts any Object and clones the whole hierarchy.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in source.components.Where(c => !(c is Transform)))
			{
				Component clone = (Component)c.Copy();
				clone.gameObject = copy;
				copy.Attach(clone);
			}
			return copy;
		}

		// The earliest pending request wins; the object leaves the scene at the end of the frame
		// in which Time.time reaches it.
		public static void Destroy(Object obj, float t = 0)
		{
			GameObject g = (GameObject)obj;
			g.destroyAt = Math.Min(g.destroyAt, Time.time + t);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		public T GetComponentInChildren<T>() where T : Component
		{
			return GetComponent<T>() ?? transform.children.Select(c => c.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
		}

		internal object Copy() { return MemberwiseClone(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		// Unity calls Awake, Start, Update, OnGUI and messages by name, private or not.
		internal void Call(string method, params object[] args)
		{
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
			{
				m.Invoke(this, args);
			}
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		internal List<Transform> children = new List<Transform>();
		private Transform _parent;

		public Transform parent
		{
			get { return _parent; }
			// Setting null throws here, and the old parent keeps this transform in its children;
			// in Unity a null parent detaches the transform, and reparenting removes it from the
			// old parent.
			set { _parent = value; value.children.Add(this); }
		}

		public Transform root { get { return parent == null ? this : parent.root; } }
		public Vector3 forward { get { return rotation * new Vector3(0, 0, 1); } }
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();
		internal double destroyAt = double.PositiveInfinity;

		// Like Unity, a new GameObject is in the scene at once.
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.scene.Add(this);
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }

		public T[] GetComponents<T>() where T : Component { return components.OfType<T>().ToArray(); }

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Attach(new T { gameObject = this });
		}

		internal Component Attach(Component c)
		{
			components.Add(c);
			(c as MonoBehaviour)?.Call("Awake");
			return c;
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList())
			{
				b.Call(methodName, value == null ? new object[0] : new[] { value });
			}
		}

		public static GameObject Find(string name) { return Engine.scene.FirstOrDefault(g => g.name == name); }
		public static GameObject FindGameObjectWithTag(string tag) { return Engine.scene.FirstOrDefault(g => g.tag == tag); }
	}

	public class Rigidbody : Component
	{
		public bool useGravity = true;
		public bool isKinematic;
		public Vector3 velocity;
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
		/// <summary>
		/// Plays nothing in this stub, unlike Unity, which starts the clip.
		/// </summary>
		public void Play() { }
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public class Texture2D : Object
	{
	}

	public class GUIStyle
	{
		public string name;
	}

	public struct Rect
	{
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator *(Vector3 v, float f) { return new Vector3(v.x * f, v.y * f, v.z * f); }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			// v + 2w(q x v) + 2 q x (q x v)
			Vector3 t = new Vector3(2 * (q.y * v.z - q.z * v.y), 2 * (q.z * v.x - q.x * v.z), 2 * (q.x * v.y - q.y * v.x));
			return new Vector3(v.x + q.w * t.x + q.y * t.z - q.z * t.y, v.y + q.w * t.y + q.z * t.x - q.x * t.z, v.z + q.w * t.z + q.x * t.y - q.y * t.x);
		}
	}

	public struct Matrix4x4
	{
		/// <summary>
		/// Ignores its arguments and returns an empty matrix, unlike Unity, which builds the
		/// translation, rotation and scale matrix.
		/// </summary>
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) { return new Matrix4x4(); }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed sizes here; in Unity these report the real window.
		/// </summary>
		public static int width = 1280;
		public static int height = 800;
	}

	// Records what each OnGUI pass draws; a click names a button of the next pass by its number.
	public static class GUI
	{
		public static Matrix4x4 matrix;
		public static List<string> drawn = new List<string>();
		internal static int click, buttons;

		public static void DrawTexture(Rect position, Texture2D image) { drawn.Add("draw " + image.name); }
		public static void Label(Rect position, string text, GUIStyle style) { drawn.Add("label " + text); }

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add("[" + ++buttons + "] " + (text == "" ? style.name : text));
			return buttons == click;
		}
	}

	public static class PlayerPrefs
	{
		public static Dictionary<string, object> all = new Dictionary<string, object>();

		public static string GetString(string key) { object v; return all.TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static int GetInt(string key) { object v; return all.TryGetValue(key, out v) && v is int ? (int)v : 0; }
		public static void SetString(string key, string value) { all[key] = value; }
		public static void SetInt(string key, int value) { all[key] = value; }
		/// <summary>
		/// Writes nothing here; Unity saves the prefs to disk.
		/// </summary>
		public static void Save() { }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static bool escape;
		/// <summary>
		/// Ignores which key is asked for and answers with the escape flag for any key, unlike
		/// Unity, which checks that key.
		/// </summary>
		public static bool GetKeyDown(KeyCode key) { return escape; }
	}

	public static class Application
	{
		public static int loadedLevel;
		internal static int next = -1;
		public static bool quit;
		public static string url;

		public static void LoadLevel(int index) { next = index; }
		public static void Quit() { quit = true; }
		public static void OpenURL(string address) { url = address; }
	}

	public static class Time
	{
		public static float time;
		public static float timeScale = 1;
	}

	public static class Debug
	{
		public static List<string> log = new List<string>();
		public static void Log(object message) { log.Add(message.ToString()); Console.WriteLine(message); }
	}

	// The part Unity's player plays: it loads scenes through the builder it is handed and runs frames.
	public static class Engine
	{
		public const float step = 0.02f;
		public static List<GameObject> scene = new List<GameObject>();
		public static Action<int> build;

		public static void Reset()
		{
			PlayerPrefs.all.Clear();
			Debug.log.Clear();
			Time.time = 0;
			Time.timeScale = 1;
			Application.quit = false;
			Application.url = null;
		}

		public static void Load(int level)
		{
			scene.Clear();
			Application.loadedLevel = level;
			Application.next = -1;
			build(level);
		}

		// Takes a GameObject out of the scene, so it is only a prefab to copy.
		public static GameObject Prefab(GameObject g)
		{
			scene.Remove(g);
			return g;
		}

		public static void Frame(int click = 0, bool escape = false)
		{
			Input.escape = escape;
			GUI.click = click;
			GUI.buttons = 0;
			GUI.drawn.Clear();
			List<MonoBehaviour> live = scene.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour b in live.Where(b => !b.started))
			{
				b.started = true;
				b.Call("Start");
			}
			foreach (string method in new[] { "Update", "OnGUI" })
			{
				foreach (MonoBehaviour b in live.Where(b => b.enabled))
				{
					b.Call(method);
				}
			}
			scene.RemoveAll(Due);
			Time.time += step * Time.timeScale;
			if (Application.next >= 0)
			{
				Load(Application.next);
			}
		}

		static bool Due(GameObject g)
		{
			return g.destroyAt <= Time.time || g.transform.parent != null && Due(g.transform.parent.gameObject);
		}

		// Sends OnCollisionEnter to a scene object from a collider with the given tag.
		public static void Collide(GameObject g, string tag)
		{
			GameObject other = Prefab(new GameObject("collider") { tag = tag });
			g.SendMessage("OnCollisionEnter", new Collision { collider = other.AddComponent<Collider>() });
		}
	}
}
