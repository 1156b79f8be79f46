// A plain stand-in for the Unity engine, with what src/ calls.
global using System.Numerics;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.SceneManagement { }

namespace UnityEngine.UI {
	public class Image {
		public float fillAmount;
	}
}

namespace UnityEngine {
	public class MonoBehaviour {
		static List<MonoBehaviour> scene = new ();
		static List<(MonoBehaviour, IEnumerator, WaitForSeconds)> waiting = new ();
		bool started;
		public GameObject gameObject = new GameObject ();
		public Transform transform => gameObject.transform;
		/// <summary>
		/// Casts the rigidbody whatever T is, unlike Unity, which looks up a component of type T.
		/// </summary>
		public T GetComponent<T> () => (T)(object)gameObject.rigidbody;

		public MonoBehaviour () => scene.Add (this);

		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ()) {
				waiting.Add ((this, routine, (WaitForSeconds)routine.Current));
			}
		}

		public void StartCoroutine (string methodName) => StartCoroutine ((IEnumerator)call (methodName));

		object call (string methodName) => GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, null);

		public static void runFrame (float deltaTime) {
			Time.deltaTime = deltaTime;
			foreach (var behaviour in scene) {
				if (!behaviour.started) {
					behaviour.started = true;
					behaviour.call ("Start");
				}
				behaviour.call ("Update");
			}
			foreach (var coroutine in waiting.ToArray ()) {
				if ((coroutine.Item3.seconds -= deltaTime) <= 0f) {
					waiting.Remove (coroutine);
					coroutine.Item1.StartCoroutine (coroutine.Item2);
				}
			}
			Input.released = null;
		}
	}

	public class GameObject {
		public Transform transform = new Transform ();
		public Rigidbody rigidbody = new Rigidbody ();
		/// <summary>
		/// Starts false in this stub, whereas a new Unity GameObject is active.
		/// </summary>
		public bool activeSelf;

		public void SetActive (bool value) => activeSelf = value;
	}

	public class Transform {
		public Vector3 position;
		/// <summary>
		/// Fixed to the world Z axis in this stub, unlike Unity, which follows the rotation.
		/// </summary>
		public Vector3 forward => Vector3.UnitZ;

		public void Translate (Vector2 translation) => position += new Vector3 (translation, 0f);
	}

	public enum ForceMode { Acceleration }

	public class Rigidbody {
		public Vector3 velocity;

		public void AddForce (Vector3 force, ForceMode mode) => velocity += force * Time.deltaTime;
	}

	public enum KeyCode { N }

	public static class Input {
		public static KeyCode? released;

		public static bool GetKeyUp (KeyCode key) => released == key;
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Debug {
		public static void Log (object message) => System.Console.WriteLine (message);
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds (float seconds) => this.seconds = seconds;
	}

	public static class Application {
		/// <summary>
		/// Only logs the name in this stub, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel (string name) => Debug.Log ("Loaded scene " + name);
	}
}
