// Plain stand-in for the Unity engine, the host's side: the scene's objects, frames, touches and keys,
// coroutines, end-of-frame destroys and level loads. The example host ornek/ and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	// What OnGUI drew in the last frame, and at what angle.
	public class Cizim {
		public Texture texture;
		public Rect konum;
		public float aci;
	}

	public static class Motor {
		public static Action<string> Yaz = Console.WriteLine;
		// The build list; SahneKur builds the scene of a level when it loads.
		public static string[] Seviyeler = new string[0];
		public static Action<string> SahneKur;
		public static bool Kapandi;
		public static readonly List<GameObject> Nesneler = new List<GameObject> ();
		public static readonly List<Cizim> Cizimler = new List<Cizim> ();

		internal static readonly List<Object> silinecekler = new List<Object> ();
		internal static int? yuklenecek;
		internal static List<KeyCode> tuslar = new List<KeyCode> ();
		static List<KeyCode> yeniTuslar = new List<KeyCode> ();
		static readonly List<Touch> yeniDokunuslar = new List<Touch> ();
		static readonly List<(MonoBehaviour sahip, IEnumerator rutin, double zaman)> rutinler = new List<(MonoBehaviour, IEnumerator, double)> ();
		static double zaman;

		// A new run of the game, from the level named.
		public static void Baslat (string seviye) {
			zaman = 0;
			Time.time = Time.deltaTime = 0;
			Input.touches = new Touch[0];
			yeniDokunuslar.Clear ();
			yeniTuslar.Clear ();
			silinecekler.Clear ();
			Kapandi = false;
			PlayerPrefs.DeleteAll ();
			Yukle (Array.IndexOf (Seviyeler, seviye));
		}

		// Touches and keys of the next frame.
		public static void Dokun (TouchPhase faz, float x, float y, int parmak = 0) =>
			yeniDokunuslar.Add (new Touch { fingerId = parmak, position = new Vector2 (x, y), phase = faz });
		public static void TusaBas (KeyCode tus) => yeniTuslar.Add (tus);

		public static void Kare (float sure) {
			zaman += sure;
			Time.time = (float)zaman;
			Time.deltaTime = sure;
			// A finger stays on the screen, held still, until it ends.
			var dokunuslar = new List<Touch> (yeniDokunuslar);
			foreach (var d in Input.touches)
				if (d.phase != TouchPhase.Ended && d.phase != TouchPhase.Canceled && !yeniDokunuslar.Exists (y => y.fingerId == d.fingerId))
					dokunuslar.Add (new Touch { fingerId = d.fingerId, position = d.position, phase = TouchPhase.Stationary });
			Input.touches = dokunuslar.ToArray ();
			yeniDokunuslar.Clear ();
			tuslar = yeniTuslar;
			yeniTuslar = new List<KeyCode> ();
			var bekleyenler = rutinler.ToArray ();

			foreach (var b in Calisanlar ())
				if (!b.basladi) {
					b.basladi = true;
					Cagir (b, "Start");
				}
			foreach (var b in Calisanlar ())
				Cagir (b, "Update");
			foreach (var r in bekleyenler)
				if (r.zaman <= zaman + 1e-6) {
					rutinler.Remove (r);
					if (r.sahip) Surdur (r.sahip, r.rutin);
				}
			Cizimler.Clear ();
			foreach (var b in Calisanlar ()) {
				GUI.matrix = new Matrix4x4 { m = System.Numerics.Matrix4x4.Identity };
				Cagir (b, "OnGUI");
			}

			foreach (var o in silinecekler)
				Sil (o);
			silinecekler.Clear ();
			if (yuklenecek is int seviye) {
				yuklenecek = null;
				Yukle (seviye);
			}
		}

		static List<MonoBehaviour> Calisanlar () {
			var liste = new List<MonoBehaviour> ();
			foreach (var n in Nesneler)
				if (n.activeSelf)
					foreach (var b in n.bilesenler)
						if (b is MonoBehaviour m && m.enabled) liste.Add (m);
			return liste;
		}

		static void Yukle (int seviye) {
			if (seviye < 0 || seviye >= Seviyeler.Length) {
				Yaz ("Level " + seviye + " couldn't be loaded: it is not in the build list");
				return;
			}
			foreach (var n in Nesneler.ToArray ())
				Sil (n);
			rutinler.Clear ();
			Application.loadedLevel = seviye;
			Yaz ("Seviye yüklendi: " + Seviyeler[seviye]);
			SahneKur?.Invoke (Seviyeler[seviye]);
		}

		static void Sil (Object o) {
			o.yokEdildi = true;
			if (o is GameObject n) {
				Nesneler.Remove (n);
				foreach (var b in n.bilesenler) b.yokEdildi = true;
			}
			else if (o is Component b) b.gameObject.bilesenler.Remove (b);
		}

		// Runs a coroutine on to its next yield.
		internal static void Surdur (MonoBehaviour sahip, IEnumerator rutin) {
			bool surer = false;
			Guvenli (() => surer = rutin.MoveNext ());
			if (surer)
				rutinler.Add ((sahip, rutin, zaman + (rutin.Current is WaitForSeconds w ? w.saniye : 0)));
		}

		internal static void Cagir (Component b, string metot) {
			var m = b.GetType ().GetMethod (metot, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (m != null) Guvenli (() => m.Invoke (b, null));
		}

		// A script's exception is logged, and the frame goes on, as in Unity.
		internal static void Guvenli (Action islem) {
			try {
				islem ();
			}
			catch (Exception e) {
				if (e is TargetInvocationException) e = e.InnerException;
				Yaz (e.GetType ().Name + ": " + e.Message);
			}
		}
	}
}
