/*
 * Baslat hands Motor the build list and Kur, and Motor calls Kur on every level load. Kur creates
 * the scene's objects, adds the scripts of both parts and fills their public fields with named
 * textures, buttons and panels. Both parts have a class named renk, so the extern aliases parca1
 * and parca2 tell them apart. Bul and Bekle serve the host and the tests.
 */
extern alias parca1;
extern alias parca2;
using System;
using UnityEngine;

/// <summary>
/// Builds the game's one scene from the real scripts of both parts, wired as they expect, on the
/// stand-in's screen 1000 px high. Every level loads this same scene.
/// </summary>
public static class Sahne {
	/// <summary>
	/// The stage numbers: each gets a build-list entry "stage" plus n and a button "gecis" plus n
	/// with its own class.
	/// </summary>
	public static readonly int[] Asamalar = { 3, 4, 5, 6, 7, 8, 9, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45 };
	public static Material araba;

	// A new run from the level named; the build list starts logo, stagemenu, so back has a level to go to.
	public static void Baslat (string seviye = "stagemenu") {
		// Gives 30 names: logo at 0, stagemenu at 1, then stage3 at 2 up to stage45 at 29.
		Motor.Seviyeler = ["logo", "stagemenu", .. Array.ConvertAll (Asamalar, n => "stage" + n)];
		Motor.SahneKur = Kur;
		Motor.Baslat (seviye);
	}

	// Frames of 0.02 s for that long.
	public static void Bekle (float saniye) {
		// Rounds to whole frames: 0.9 s is 45 frames, 0.1 s is 5. It stops early once the game
		// quits.
		for (int i = (int)Math.Round (saniye / 0.02f); i > 0 && !Motor.Kapandi; i--)
			Motor.Kare (0.02f);
	}

	// Any object of the scene, active or not.
	public static GameObject Bul (string ad) => Motor.Nesneler.Find (n => n.name == ad);

	static Texture2D Doku (string ad) => new Texture2D { name = ad };

	/// <summary>
	/// The object and its texture share the name ad, and the rectangle is in pixels from the bottom
	/// left.
	/// </summary>
	static GUITexture Dugme (string ad, float x, float y, float en, float boy) {
		var dugme = new GameObject (ad).AddComponent<GUITexture> ();
		dugme.pixelInset = new Rect (x, y, en, boy);
		dugme.texture = Doku (ad);
		return dugme;
	}

	static GameObject Panel (string ad) {
		var panel = new GameObject (ad);
		// Only the gaz panel starts shown.
		panel.SetActive (ad == "gaz");
		return panel;
	}

	static void Kur (string seviye) {
		// 001_part: the driving controls.
		new GameObject ("direksiyon").AddComponent<DireksiyonAndroid> ().direksiyonTexture = Doku ("direksiyon");

		var gtr = new GameObject ("GTR");
		gtr.transform.position = new Vector3 (0, 0.5f, 0);
		gtr.AddComponent<CarControl2> ();
		var tekerCollider = gtr.AddComponent<WheelCollider> ();
		// The ray starts at the car's y 0.5 and reaches radius plus suspension, 0.7, so it meets
		// the ground at y 0 after 0.5.
		tekerCollider.radius = 0.4f;
		tekerCollider.suspensionDistance = 0.3f;
		gtr.AddComponent<carpma1> ();
		gtr.AddComponent<carpma> ().Resim = Dugme ("Resim", 800, 900, 300, 60);
		new GameObject ("zemin").AddComponent<Collider> ();
		// Engel has no component, and collisions with it arrive only through SendMessage.
		new GameObject ("Engel");
		new GameObject ("Finish_collider").AddComponent<Level_unlocker> ();
		var tekerlek = new GameObject ("tekerlek").AddComponent<WheelAlignment> ();
		tekerlek.CorrespondingCollider = tekerCollider;
		tekerlek.SlipPrefab = new GameObject ("iz");

		var gaz = Dugme ("GasPedal", 1250, 0, 100, 200);
		// This is 001_part's renk on the gas pedal; parca2::renk below is another class.
		var gazRenk = gaz.gameObject.AddComponent<parca1::renk> ();
		gazRenk.GasPedal = Doku ("GasPedal");
		gazRenk.GasPedalopak = Doku ("GasPedalopak");
		gaz.gameObject.AddComponent<opaklik> ().pedal = gaz;
		var fren = Dugme ("BrakePedal", 1100, 0, 100, 200).gameObject.AddComponent<renkbrake> ();
		fren.BrakePedal = Doku ("BrakePedal");
		fren.BrakePedalopak = Doku ("BrakePedalopak");
		var vites = Dugme ("vites", 950, 0, 100, 200).gameObject.AddComponent<vites> ();
		vites.ilerivites = Doku ("ilerivites");
		vites.gerivites = Doku ("gerivites");
		vites.reargearlight = new GameObject ("reargearlight");
		var altlik = Dugme ("altlik", 0, 0, 1600, 1000);
		altlik.gameObject.AddComponent<renk_degistirme> ().altlik = altlik;
		var sensor = new GameObject ("sensor");
		sensor.SetActive (false);
		new GameObject ("sensor_alani").AddComponent<sensorkodu> ().sensor = sensor;

		// 002_GoogleMobileAds: menus, stages, ads.
		new GameObject ("reklam").AddComponent<ReklamScript> ().reklamId = "ornek-interstitial";
		// Kept in a static field, which the host and tests read for the car's paint.
		araba = new Material { name = "araba" };
		new GameObject ("boya").AddComponent<parca2::renk> ().araba = araba;
		var restart = Dugme ("restart", 1300, 500, 120, 80);
		restart.gameObject.AddComponent<restart> ().Restart = restart;
		var menu = Dugme ("menu", 1300, 600, 120, 80);
		menu.gameObject.AddComponent<stagemenugecis> ().menu = menu;
		var exit = Dugme ("exit", 1300, 700, 120, 80);
		exit.gameObject.AddComponent<exit> ().Exit = exit;
		var seatbelt2 = new GameObject ("seatbelt2");
		var kemer = seatbelt2.AddComponent<seatbelt> ();
		kemer.seatbelt1 = Dugme ("seatbelt1", 1300, 800, 120, 80);
		kemer.seatbelt2 = seatbelt2;
		new GameObject ("back").AddComponent<back> ();
		var egitim = new GameObject ("egitim").AddComponent<egitim> ();
		egitim.gaz = Panel ("gaz");
		egitim.fren = Panel ("fren");
		egitim.kontrol = Panel ("kontrol");
		egitim.el_freni = Panel ("el_freni");
		egitim.kamera = Panel ("kamera");
		egitim.ses = Panel ("ses");
		egitim.basla = Panel ("basla");
		var loading = Dugme ("Loading", 450, 900, 300, 60);
		for (int i = 0; i < Asamalar.Length; i++) {
			// The buttons sit seven to a row, 110 px apart across and 90 up: i 8 (stage26) sits at
			// 560, 590.
			var dugme = Dugme ("gecis" + Asamalar[i], 450 + i % 7 * 110, 500 + i / 7 * 90, 100, 80);
			// Each stage's class is looked up by name in egitim's assembly, and its fields gecis
			// and Loading are set by reflection. A missing class or field makes the build throw.
			// All the stages share the one Loading button.
			var tur = typeof (egitim).Assembly.GetType ("gecis" + Asamalar[i]);
			var gecis = dugme.gameObject.AddComponent (tur);
			tur.GetField ("gecis").SetValue (gecis, dugme);
			tur.GetField ("Loading").SetValue (gecis, loading);
		}
	}
}
