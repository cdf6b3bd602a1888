// A plain stand-in for the Unity engine: only what src/ and the example call; devices print.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public string name { get { return gameObject.name; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource> (); } }

		// its own first, then its children's
		public T[] GetComponentsInChildren<T> () where T : Component
		{
			List<T> found = new List<T> ();
			// Includes inactive objects and only the first T on each object, whereas Unity by
			// default skips inactive children and returns every match.
			foreach (GameObject g in GameObject.scene)
				for (Transform t = g.transform; t != null; t = t.parent)
					if (t == transform && g.GetComponent<T> () != null)
						found.Add (g.GetComponent<T> ());
			return found.ToArray ();
		}
	}

	public class MonoBehaviour : Component {
		string invoked;
		float due, rate;

		public void InvokeRepeating (string method, float time, float repeatRate)
		{
			// Keeps one repeating method per behaviour, so another call replaces it; Unity runs
			// both.
			invoked = method;
			due = Time.time + time;
			rate = repeatRate;
		}

		// not the engine's API: runs a due InvokeRepeating
		public void Invoked ()
		{
			if (invoked != null && due <= Time.time) {
				due += rate;
				gameObject.SendMessage (invoked);
			}
		}
	}

	public class GameObject {
		// the objects that have been made
		public static List<GameObject> scene = new List<GameObject> ();
		List<Component> components = new List<Component> ();
		public string name;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			scene.Add (this);
			transform = AddComponent<Transform> ();
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components)
				if (c is T)
					return (T)c;
			return null;
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public static GameObject Find (string name)
		{
			foreach (GameObject g in scene)
				if (g.activeSelf && g.name == name)
					return g;
			return null;
		}

		public void SendMessage (string method, object value = null)
		{
			// An unmatched message is dropped silently here, where Unity by default logs an error.
			foreach (Component c in components.ToArray ()) {
				MethodInfo m = c.GetType ().GetMethod (method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (m != null)
					m.Invoke (c, m.GetParameters ().Length == 0 ? null : new object[] { value });
			}
		}

		// not the engine's API: sends a message to each active object
		public static void SendToAll (string method)
		{
			foreach (GameObject g in scene.ToArray ())
				if (g.activeSelf)
					g.SendMessage (method);
		}

		// not the engine's API: plays one frame
		public static void Frame ()
		{
			Time.time += Time.deltaTime;
			SendToAll ("Update");
			SendToAll ("Invoked");
			SendToAll ("LateUpdate");
		}
	}

	public class Transform : Component {
		/// <summary>
		/// The parent moves and turns nothing here, unlike Unity, where children follow their
		/// parent.
		/// </summary>
		public Transform parent;
		public Vector3 position;
		public Quaternion localRotation = Quaternion.Euler (0f, 0f, 0f);

		public void Rotate (float x, float y, float z)
		{
			localRotation = localRotation * Quaternion.Euler (x, y, z);
		}
	}

	public class Camera : Component {
		public bool enabled = true;
	}

	public class Collider : Component {}

	public class Collision {
		public Vector3 relativeVelocity;
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip)
		{
			Console.WriteLine ("PlayOneShot " + clip.name);
		}
	}

	public struct RaycastHit {}

	public struct Ray {}

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 forward = new Vector3 (0f, 0f, 1f);

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator * (Vector3 a, float d)
		{
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		public override string ToString ()
		{
			return string.Format ("({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
		}
	}

	public struct Quaternion {
		const float rad = (float)Math.PI / 180f;
		System.Numerics.Quaternion q;

		// degrees, turned about z, then x, then y
		public static Quaternion Euler (float x, float y, float z)
		{
			return new Quaternion { q = System.Numerics.Quaternion.CreateFromYawPitchRoll (y * rad, x * rad, z * rad) };
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion { q = a.q * b.q };
		}

		public static Vector3 operator * (Quaternion a, Vector3 v)
		{
			System.Numerics.Vector3 t = System.Numerics.Vector3.Transform (new System.Numerics.Vector3 (v.x, v.y, v.z), a.q);
			return new Vector3 (t.X, t.Y, t.Z);
		}
	}

	public struct Color {
		public float r, g, b, a;
		public static Color red = new Color { r = 1f, a = 1f };

		public override string ToString ()
		{
			return string.Format ("RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}

	public static class Mathf {
		public static float Lerp (float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp (t, 0f, 1f);
		}
	}

	public static class Time {
		/// <summary>
		/// Fixed at a sixtieth of a second, unlike Unity, where it is the measured length of the
		/// last frame.
		/// </summary>
		public const float deltaTime = 1f / 60f;
		public static float time;
	}

	public static class Debug {
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class Gizmos {
		public static Color color;

		public static void DrawLine (Vector3 from, Vector3 to)
		{
			Console.WriteLine ("DrawLine " + from + " " + to + " " + color);
		}
	}
}

namespace UnityEngine.UI {

	public class Slider {
		public float value;
	}
}
