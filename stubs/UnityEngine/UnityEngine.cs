// A stand-in for the Unity engine, which can't be had here: only the members that the game's
// scripts, the example and the tests call. It renders nothing and loads no scene; it keeps the
// live objects, sends them messages as the engine does, and records what the scripts asked for.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool (Object o) { return o != null; }

		public static T FindObjectOfType<T> () where T : Object
		{
			foreach (GameObject g in GameObject.live)
				foreach (Component c in g.components)
					if (c is T found)
						return found;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component { }

	public class Collider : Component { }

	public class GUISkin : Object { }

	public class Transform : Component
	{
		public Vector3 eulerAngles;

		public void Rotate (Vector3 eulers) { eulerAngles = eulerAngles + eulers; }
	}

	public class GameObject : Object
	{
		// The scene: every object made since the last Reset.
		public static readonly List<GameObject> live = new List<GameObject> ();
		internal readonly List<Component> components = new List<Component> ();
		public string name;
		public string tag = "Untagged";
		public bool activeSelf = true;
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			live.Add (this);
		}

		public T AddComponent<T> () where T : Component { return (T) AddComponent (typeof (T)); }

		public Component AddComponent (Type type)
		{
			Component c = (Component) Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public void SetActive (bool value) { activeSelf = value; }

		public static GameObject Find (string name) { return live.Find (g => g.name == name); }

		// Calls the method of that name, private or not, on every script of this object.
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component c in components.ToArray ())
			{
				MethodInfo m = c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m != null)
					m.Invoke (c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters ().Length == 0 ? null : new[] { value }, null);
			}
		}

		// Starts a new scene: no objects, and nothing asked, held, clicked or drawn.
		public static void Reset ()
		{
			live.Clear ();
			Application.levelAsked = null;
			Application.quit = false;
			Screen.lockCursor = false;
			Input.held.Clear ();
			Time.deltaTime = 0;
			GUI.skin = null;
			GUI.color = new Color (1, 1, 1, 1);
			GUI.click = null;
			GUI.drawn.Clear ();
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 up = new Vector3 (0, 1, 0);

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator * (Vector3 v, float f) { return new Vector3 (v.x * f, v.y * f, v.z * f); }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public override string ToString () { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public override string ToString () { return "(" + x + ", " + y + ", " + width + ", " + height + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public enum KeyCode { A, D }

	public static class Input
	{
		// The keys held this frame.
		public static readonly HashSet<KeyCode> held = new HashSet<KeyCode> ();

		public static bool GetKey (KeyCode key) { return held.Contains (key); }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Screen
	{
		public static bool lockCursor;
	}

	public static class Application
	{
		// The scene last asked for: its build index, or its name; null when none was.
		public static object levelAsked;
		public static bool quit;

		public static void LoadLevel (int index) { levelAsked = index; }
		public static void LoadLevel (string name) { levelAsked = name; }
		public static void Quit () { quit = true; }
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Color color = new Color (1, 1, 1, 1);
		// Where the screen was clicked this frame, or null.
		public static (float x, float y)? click;
		// Every button drawn: its text, its rect and the opacity it was drawn at.
		public static readonly List<(string text, Rect rect, float alpha)> drawn = new List<(string, Rect, float)> ();

		public static bool Button (Rect position, string text)
		{
			drawn.Add ((text, position, color.a));
			return click is (float x, float y) && x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height;
		}
	}
}
