using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The tests share the stand-in's static state, so they run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// The game's scene as ornek builds it, driven as ornek drives it, with what it printed.
/// </summary>
static class Oyun {
	public static List<string> Satirlar = new List<string> ();

	// A new run, one frame in, so that every Start has run.
	public static void Baslat (string seviye = "stagemenu") {
		Satirlar = new List<string> ();
		Motor.Yaz = Satirlar.Add;
		Sahne.Baslat (seviye);
		Motor.Kare (0.02f);
	}

	public static T Bilesen<T> (string nesne) where T : Component => Sahne.Bul (nesne).GetComponent<T> ();

	// A touch of finger 0 in one frame.
	public static void Dokun (TouchPhase faz, float x, float y) {
		Motor.Dokun (faz, x, y);
		Motor.Kare (0.02f);
	}

	public static void Dokun (string dugme, TouchPhase faz = TouchPhase.Began) {
		var merkez = Bilesen<GUITexture> (dugme).pixelInset.center;
		Dokun (faz, merkez.x, merkez.y);
	}

	public static int Say (string satir) => Satirlar.Count (s => s.StartsWith (satir));

	public static string Seviye => Motor.Seviyeler[Application.loadedLevel];
}
