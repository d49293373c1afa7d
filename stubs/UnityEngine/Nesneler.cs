// Plain stand-in for the Unity engine (not Unity itself): the objects, components and engine services
// that the game's scripts call, behaving as Unity does for those calls. Motor.cs is the host's side.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine {

	/// <summary>
	/// Scene objects and the engine services the scripts call. Each new GameObject joins
	/// Motor.Nesneler, and its components sit in its own list. Awake and SendMessage go by
	/// reflection, and Motor carries out Destroy and LoadLevel at the end of the frame.
	/// GUI.DrawTexture only records into Motor.Cizimler, and Physics treats plain colliders as
	/// endless planes.
	/// </summary>
	public class Object {
		public string name { get; set; }
		internal bool yokEdildi;
		// A destroyed object counts as null, as in Unity.
		public static implicit operator bool (Object o) => !ReferenceEquals (o, null) && !o.yokEdildi;
		public static bool operator == (Object a, Object b) {
			bool varA = a, varB = b;
			return varA && varB ? ReferenceEquals (a, b) : varA == varB;
		}
		public static bool operator != (Object a, Object b) => !(a == b);
		public override bool Equals (object o) => base.Equals (o);
		public override int GetHashCode () => base.GetHashCode ();

		/// <summary>
		/// Unity copies the original's components and children; here the copy is a new bare
		/// GameObject. It gets the name plus "(Clone)", the original's active state and the given
		/// place, and an original that is not a GameObject throws.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			var kopya = new GameObject (original.name + "(Clone)");
			kopya.SetActive (((GameObject)original).activeSelf);
			kopya.transform.position = position;
			kopya.transform.rotation = rotation;
			return kopya;
		}
		// Takes effect at the end of the frame.
		public static void Destroy (Object obj) => Motor.silinecekler.Add (obj);
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> bilesenler = new List<Component> ();
		bool aktif = true;
		public Transform transform { get; }

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			bilesenler.Add (transform);
			Motor.Nesneler.Add (this);
		}
		public GameObject gameObject => this;
		public bool activeSelf => aktif;
		public bool active { get => aktif; set => aktif = value; }
		public void SetActive (bool value) => aktif = value;
		public GUITexture guiTexture => GetComponent<GUITexture> ();
		public Component GetComponent (string type) => bilesenler.Find (b => b.GetType ().Name == type);
		public T GetComponent<T> () where T : Component => (T)bilesenler.Find (b => b is T);

		public T AddComponent<T> () where T : Component => (T)AddComponent (typeof (T));
		public Component AddComponent (Type componentType) {
			var b = (Component)Activator.CreateInstance (componentType);
			b.gameObject = this;
			bilesenler.Add (b);
			Motor.Cagir (b, "Awake");
			return b;
		}

		// Calls the method on every script of this object; value goes to a method that takes one.
		public void SendMessage (string methodName, object value = null) {
			bool alan = false;
			foreach (var b in bilesenler.ToArray ()) {
				var metot = b.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (metot == null) continue;
				alan = true;
				Motor.Guvenli (() => metot.Invoke (b, metot.GetParameters ().Length == 0 ? null : new[] { value }));
			}
			if (!alan) Motor.Yaz ("SendMessage " + methodName + " has no receiver!");
		}

		// Active objects only.
		public static GameObject Find (string name) => Motor.Nesneler.Find (n => n.aktif && n.name == name);
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public GUITexture guiTexture => gameObject.guiTexture;
	}

	public class Transform : Component {
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 up => rotation * Vector3.up;
		public Vector3 TransformPoint (Vector3 position) => this.position + rotation * position;
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool basladi;
		public void StartCoroutine (IEnumerator routine) => Motor.Surdur (this, routine);
		public static void print (object message) => Motor.Yaz (Convert.ToString (message, CultureInfo.InvariantCulture));
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class Material : Object {
		public Color color { get; set; }
	}

	// Its screen rectangle is pixelInset, in pixels from the bottom left.
	public class GUITexture : Behaviour {
		public Texture texture { get; set; }
		public Color color { get; set; } = new Color (0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset { get; set; }
		public bool HitTest (Vector3 screenPosition) => pixelInset.Contains (new Vector2 (screenPosition.x, screenPosition.y));
	}

	public class GUIText : Behaviour { }
	public class AudioSource : Behaviour { }

	// Flat ground through its position, facing its up.
	public class Collider : Component { }

	public class WheelCollider : Collider {
		public Vector3 center { get; set; }
		public float radius { get; set; }
		public float suspensionDistance { get; set; }
		public float steerAngle { get; set; }
		// Given by the car's physics, here by the host.
		public float rpm { get; set; }
		/// <summary>
		/// Unity's WheelCollider has no such member; here the host sets the slip that GetGroundHit
		/// reports.
		/// </summary>
		public float sidewaysSlip;

		public bool GetGroundHit (out WheelHit hit) {
			hit = new WheelHit ();
			if (!Physics.Raycast (transform.TransformPoint (center), -transform.up, out RaycastHit zemin, suspensionDistance + radius))
				return false;
			hit.point = zemin.point;
			hit.sidewaysSlip = sidewaysSlip;
			return true;
		}
	}

	public struct WheelHit {
		public Vector3 point;
		public float sidewaysSlip;
	}

	public struct RaycastHit {
		public Vector3 point;
	}

	public class Collision {
		public GameObject gameObject { get; }
		public Collision (GameObject gameObject) { this.gameObject = gameObject; }
	}

	public static class Physics {
		// Rays pass wheel colliders by.
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit ();
			var yon = N.Vector3.Normalize (direction.n);
			float enYakin = float.PositiveInfinity;
			foreach (var nesne in Motor.Nesneler)
				foreach (var b in nesne.bilesenler)
					if (nesne.activeSelf && b is Collider && !(b is WheelCollider)) {
						var yuz = b.transform.up.n;
						float egim = N.Vector3.Dot (yon, yuz);
						if (egim == 0) continue;
						float uzaklik = N.Vector3.Dot ((b.transform.position - origin).n, yuz) / egim;
						if (uzaklik >= 0 && uzaklik <= maxDistance && uzaklik < enYakin) {
							enYakin = uzaklik;
							hitInfo.point = Vector3.Unity (origin.n + yon * uzaklik);
						}
					}
			return enYakin <= maxDistance;
		}
	}

	public static class GUI {
		public static Matrix4x4 matrix { get; set; }
		public static void DrawTexture (Rect position, Texture image) {
			var m = matrix.m;
			Motor.Cizimler.Add (new Cizim { texture = image, konum = position, aci = MathF.Atan2 (m.M12, m.M11) * 180 / MathF.PI });
		}
	}

	public static class GUIUtility {
		public static void RotateAroundPivot (float angle, Vector2 pivotPoint) {
			var pivot = new N.Vector3 (pivotPoint.x, pivotPoint.y, 0);
			GUI.matrix = new Matrix4x4 { m = GUI.matrix.m * N.Matrix4x4.CreateTranslation (-pivot)
				* N.Matrix4x4.CreateRotationZ (angle * MathF.PI / 180) * N.Matrix4x4.CreateTranslation (pivot) };
		}
	}

	public static class Time {
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Screen {
		// The stand-in device's screen.
		public static int height => 1000;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum KeyCode { Escape = 27 }

	public struct Touch {
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input {
		public static Touch[] touches { get; internal set; } = new Touch[0];
		public static bool GetKeyDown (KeyCode key) => Motor.tuslar.Contains (key);
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }
		// Loads at the end of the frame.
		public static void LoadLevel (int index) => Motor.yuklenecek = index;
		public static void LoadLevel (string name) => LoadLevel (Array.IndexOf (Motor.Seviyeler, name));
		public static void Quit () {
			Motor.Kapandi = true;
			Motor.Yaz ("Application.Quit");
		}
	}

	/// <summary>
	/// Keeps ints in memory only, emptied by every Motor.Baslat, whereas Unity's PlayerPrefs last
	/// between runs.
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> degerler = new Dictionary<string, int> ();
		public static int GetInt (string key) => degerler.TryGetValue (key, out int deger) ? deger : 0;
		public static void SetInt (string key, int value) => degerler[key] = value;
		public static void DeleteAll () => degerler.Clear ();
	}

	public class WaitForSeconds {
		internal readonly float saniye;
		public WaitForSeconds (float seconds) { saniye = seconds; }
	}

	public class AddComponentMenu : Attribute {
		public AddComponentMenu (string menuName) { }
	}
}
