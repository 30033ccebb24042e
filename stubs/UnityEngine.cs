// Stand-in for the Unity engine (not this project's code): only the types and members that the
// game's scripts call. Nothing is rendered. Texts drawn in a frame are kept in GUI.Drawn for the
// host, GameObject.Find gives one object per name, Resources.Load gives blank placeholders, and
// Input, Screen and Time are set by the host each frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name = string.Empty;
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 eulerAngles;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public Quaternion rotation
		{
			get { return new Quaternion(eulerAngles); }
			set { eulerAngles = value.euler; }
		}

		// Turns the object so that it faces the target: yaw about y, pitch about x.
		public void LookAt(Vector3 target)
		{
			Vector3 d = new Vector3(target.x - position.x, target.y - position.y, target.z - position.z);
			float yaw = (float)(Math.Atan2(d.x, d.z) * 180.0 / Math.PI);
			float pitch = (float)(-Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * 180.0 / Math.PI);
			eulerAngles = new Vector3((pitch + 360f) % 360f, (yaw + 360f) % 360f, 0f);
		}
	}

	public class GameObject : Object
	{
		static readonly Dictionary<string, GameObject> found = new Dictionary<string, GameObject>();
		readonly Dictionary<Type, Component> components = new Dictionary<Type, Component>();
		public Transform transform = new Transform();
		public bool activeSelf = true;

		// Scenes are not written: the first Find of a name creates the object, later ones give it back.
		public static GameObject Find(string name)
		{
			GameObject obj;
			// Unlike Unity, whose Find gives null when no active object has the name, this never
			// gives null and also returns objects made inactive.
			if (!found.TryGetValue(name, out obj))
			{
				obj = new GameObject();
				obj.name = name;
				found[name] = obj;
			}
			return obj;
		}

		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		/// <summary>
		/// A type name outside UnityEngine gives a null Type, and the lookup below then throws
		/// ArgumentNullException, where Unity would give null.
		/// </summary>
		public Component GetComponent(string type) { return GetComponent(typeof(GameObject).Assembly.GetType("UnityEngine." + type)); }

		Component GetComponent(Type type)
		{
			Component c;
			// A missing component is created and attached here, so GetComponent never gives null;
			// Unity gives null when none is attached.
			if (!components.TryGetValue(type, out c))
			{
				c = (Component)Activator.CreateInstance(type);
				c.gameObject = this;
				c.name = name;
				components[type] = c;
			}
			return c;
		}
	}

	public class Animator : Behaviour
	{
		public float speed = 1f;
		public string currentState = string.Empty;
		public readonly Dictionary<string, int> integers = new Dictionary<string, int>();

		public void CrossFade(string stateName, float transitionDuration, int layer) { currentState = stateName; }
		public void CrossFade(string stateName, float transitionDuration) { currentState = stateName; }
		public void SetInteger(string name, int value) { integers[name] = value; }
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
	}

	public class Material : Object
	{
		public Texture mainTexture;
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		public void SetTexture(string name, Texture value) { textures[name] = value; if (name == "_MainTex") mainTexture = value; }
	}

	public class Renderer : Component
	{
		public Material[] sharedMaterials = { new Material(), new Material() };
		public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
		/// <summary>
		/// Gives the shared first material itself; Unity's material getter makes and returns a copy
		/// for this renderer.
		/// </summary>
		public Material material { get { return sharedMaterials[0]; } set { sharedMaterials[0] = value; } }
		public Material sharedMaterial { get { return sharedMaterials[0]; } set { sharedMaterials[0] = value; } }
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		public Color GetPixel(int x, int y) { return pixels[Math.Clamp(y, 0, height - 1) * width + Math.Clamp(x, 0, width - 1)]; }
		public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = c; }
		public Color[] GetPixels() { return (Color[])pixels.Clone(); }
		public void SetPixels(Color[] colors) { pixels = (Color[])colors.Clone(); }
		public void Apply() { }
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool isPlaying;
		/// <summary>
		/// isPlaying stays true here until Stop, whatever the clip's length; in Unity it turns
		/// false when a non-looping clip ends.
		/// </summary>
		public void Play() { isPlaying = clip != null; }
		public void Stop() { isPlaying = false; }
	}

	public class GUISkin : Object
	{
	}

	public class GUIStyle
	{
		public static readonly GUIStyle none = new GUIStyle();
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public bool wordWrap;
	}

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2(0f, 0f); } }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0f) { }
		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public struct Quaternion
	{
		public Vector3 euler;
		public Quaternion(Vector3 euler) { this.euler = euler; }
		public static Quaternion identity { get { return new Quaternion(Vector3.zero); } }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1f) { }
		public static Color white { get { return new Color(1f, 1f, 1f); } }
		public static Color black { get { return new Color(0f, 0f, 0f); } }
		public static Color red { get { return new Color(1f, 0f, 0f); } }
		public static Color yellow { get { return new Color(1f, 0.92f, 0.016f); } }
		public static Color clear { get { return new Color(0f, 0f, 0f, 0f); } }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public float xMin { get { return x; } }
		public float yMin { get { return y; } }
		public float xMax { get { return x + width; } }
		public float yMax { get { return y + height; } }
		public bool Contains(Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
		public bool Contains(Vector3 p) { return Contains(new Vector2(p.x, p.y)); }
		public override string ToString() { return "(x:" + x + ", y:" + y + ", width:" + width + ", height:" + height + ")"; }
	}

	public struct Matrix4x4
	{
		public Vector3 scale;
		public static Matrix4x4 Scale(Vector3 v) { Matrix4x4 m; m.scale = v; return m; }
		public static Matrix4x4 identity { get { return Scale(new Vector3(1f, 1f, 1f)); } }
	}

	public static class GUI
	{
		public static Color color = Color.white;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static GUISkin skin = new GUISkin();
		// The texts drawn since the host last cleared it, in the order they were drawn.
		public static readonly List<string> Drawn = new List<string>();
		static readonly Stack<Vector2> scrollOffsets = new Stack<Vector2>();

		public static void Label(Rect position, string text) { Label(position, text, GUIStyle.none); }
		public static void Label(Rect position, string text, GUIStyle style) { if (!string.IsNullOrEmpty(text)) Drawn.Add(text); }
		public static void DrawTexture(Rect position, Texture image) { }

		// Text fields show what they hold; the host types into the one that is drawn.
		public static string TypedText;
		public static string TextField(Rect position, string text, int maxLength)
		{
			if (TypedText != null) { text = TypedText.Length > maxLength ? TypedText.Substring(0, maxLength) : TypedText; TypedText = null; }
			if (!string.IsNullOrEmpty(text)) Drawn.Add(text);
			return text;
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical) { return BeginScrollView(position, scrollPosition, viewRect, GUIStyle.none, GUIStyle.none); }
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontal, GUIStyle vertical)
		{
			// The position is held within the content, as the engine does.
			scrollPosition.x = System.Math.Clamp(scrollPosition.x, 0, System.Math.Max(0, viewRect.width - position.width));
			scrollPosition.y = System.Math.Clamp(scrollPosition.y, 0, System.Math.Max(0, viewRect.height - position.height));
			scrollOffsets.Push(scrollPosition);
			return scrollPosition;
		}

		public static void EndScrollView() { if (scrollOffsets.Count > 0) scrollOffsets.Pop(); }
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	// Set by the host each frame: the pointer in screen pixels (y up from the bottom, as the engine
	// gives it) and the left button's state.
	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool mouseHeld, mousePressed, mouseReleased;
		public static bool multiTouchEnabled = true;
		/// <summary>
		/// The button number is ignored, so all three buttons share the left button's state; Unity
		/// tells the buttons apart.
		/// </summary>
		public static bool GetMouseButton(int button) { return mouseHeld; }
		public static bool GetMouseButtonDown(int button) { return mousePressed; }
		public static bool GetMouseButtonUp(int button) { return mouseReleased; }
		public static void ResetInputAxes() { }
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class QualitySettings
	{
		public static int level;
		public static void SetQualityLevel(int index) { level = index; }
	}

	public static class Resources
	{
		// Art is not shipped: a load gives a blank placeholder of a fixed size.
		public static Object Load(string path) { Texture2D t = new Texture2D(64, 64); t.name = path; return t; }
		/// <summary>
		/// Any type but AudioClip gets a Texture2D here, and never null; Unity gives null when the
		/// path holds nothing of that type.
		/// </summary>
		public static Object Load(string path, Type type)
		{
			Object o = type == typeof(AudioClip) ? new AudioClip() : Load(path);
			o.name = path;
			return o;
		}
		public static void UnloadAsset(Object asset) { }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static void SetString(string key, string value) { values[key] = value; }
		public static string GetString(string key) { return GetString(key, string.Empty); }
		public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteKey(string key) { values.Remove(key); }
		public static void DeleteAll() { values.Clear(); }
		/// <summary>
		/// Does nothing: values live only in memory for this run, while Unity writes them to disk.
		/// </summary>
		public static void Save() { }
	}

	public static class Application
	{
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}
}
