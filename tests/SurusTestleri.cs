/*
 * xUnit tests of the driving controls: each test rebuilds the scene with Oyun.Baslat, feeds finger
 * touches and frames through Oyun.Dokun and Motor.Kare, then checks component state, draw calls or
 * printed lines. Steering tests trace a finger round the point (210, 200). Wheel and skid tests
 * move the ground object to put it in or out of reach. Pedal and gear tests press buttons at the
 * centre of their pixelInset.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Part 001_part: the driving controls.
/// </summary>
public class SurusTestleri {

	[Fact]
	public void Direksiyon_parmakla_doner_cizilir_ve_birakinca_sifira_doner () {
		Oyun.Baslat ();
		var direksiyon = Oyun.Bilesen<DireksiyonAndroid> ("direksiyon");
		Oyun.Dokun (TouchPhase.Began, 210, 350);
		// From straight above (210, 200) to its right is a quarter turn clockwise, expected as a
		// 90-degree drawn angle and a 0.18 tilt.
		Oyun.Dokun (TouchPhase.Moved, 360, 200);
		Assert.Equal (0.18f, direksiyon.EgimiAl (), 4);
		var cizim = Motor.Cizimler.Single ();
		Assert.Same (direksiyon.direksiyonTexture, cizim.texture);
		Assert.Equal (new Rect (10, 600, 400, 400), cizim.konum);
		Assert.Equal (90, cizim.aci, 3);
		Oyun.Dokun (TouchPhase.Ended, 360, 200);
		// Releasing prints the negated angle as the last output line.
		Assert.Equal ("-90", Oyun.Satirlar.Last ());
		Sahne.Bekle (0.2f);
		// The expected values imply the wheel returns at 0.4 per second: 0.18 - 0.08 leaves 0.1
		// after 0.2 seconds.
		Assert.Equal (0.1f, direksiyon.EgimiAl (), 4);
		Sahne.Bekle (0.3f);
		// A further 0.12 would pass zero, so the tilt is expected to stop exactly at 0.
		Assert.Equal (0f, direksiyon.EgimiAl ());

		Oyun.Dokun (TouchPhase.Began, 210, 350);
		// The same quarter turn counter-clockwise gives the mirrored negative tilt.
		Oyun.Dokun (TouchPhase.Moved, 60, 200);
		Assert.Equal (-0.18f, direksiyon.EgimiAl (), 4);
	}

	[Fact]
	public void Direksiyon_merkeze_yakin_dokunusu_yok_sayar_ve_sinirda_durur () {
		Oyun.Baslat ();
		var direksiyon = Oyun.Bilesen<DireksiyonAndroid> ("direksiyon");
		Oyun.Dokun (TouchPhase.Began, 210, 350);
		// (215, 205) is about 7 pixels from the centre, close enough to be ignored, so the tilt
		// stays 0.
		Oyun.Dokun (TouchPhase.Moved, 215, 205);
		Assert.Equal (0f, direksiyon.EgimiAl ());
		// Two turns clockwise round the centre go past maksimumDonusAcisi.
		for (int tur = 0; tur < 2; tur++) {
			Oyun.Dokun (TouchPhase.Moved, 360, 200);
			Oyun.Dokun (TouchPhase.Moved, 220, 50);
			Oyun.Dokun (TouchPhase.Moved, 60, 200);
			Oyun.Dokun (TouchPhase.Moved, 200, 350);
		}
		// Past the limit the tilt is expected to hold at 1 rather than keep growing.
		Assert.Equal (1f, direksiyon.EgimiAl ());
	}

	[Fact]
	public void Teker_zemine_oturur_doner_ve_zemin_yoksa_sarkar () {
		Oyun.Baslat ();
		var teker = Oyun.Bilesen<WheelCollider> ("GTR");
		var model = Sahne.Bul ("tekerlek").transform;
		teker.rpm = 100;
		teker.steerAngle = 30;
		Motor.Kare (0.02f);
		Motor.Kare (0.02f);
		// Two frames let the model follow the collider down onto the ground at height 0.4.
		Assert.Equal (0.4f, model.position.y, 4);
		var beklenen = Quaternion.Euler (12, 30, 0);
		Assert.Equal (new[] { beklenen.x, beklenen.y, beklenen.z, beklenen.w },
			new[] { model.rotation.x, model.rotation.y, model.rotation.z, model.rotation.w }, (a, b) => Math.Abs (a - b) < 1e-4);
		// Dropping the ground by 1 puts it out of reach, so the model hangs lower at 0.2.
		Sahne.Bul ("zemin").transform.position = new Vector3 (0, -1, 0);
		Motor.Kare (0.02f);
		Assert.Equal (0.2f, model.position.y, 4);
	}

	[Fact]
	public void Kayma_10_ustundeyse_her_karede_iz_birakir () {
		Oyun.Baslat ();
		var teker = Oyun.Bilesen<WheelCollider> ("GTR");
		Sahne.Bul ("zemin").transform.position = new Vector3 (0, 0.1f, 0);
		teker.sidewaysSlip = 10;
		Motor.Kare (0.02f);
		// A slip of exactly 10 leaves no mark: the limit is exclusive.
		Assert.Null (Sahne.Bul ("iz(Clone)"));
		teker.sidewaysSlip = -10.5f;
		Motor.Kare (0.02f);
		// A negative slip counts by its size, and the mark sits on the ground at 0.1.
		Assert.Equal (0.1f, Sahne.Bul ("iz(Clone)").transform.position.y, 4);
		teker.sidewaysSlip = 11;
		Motor.Kare (0.02f);
		// Each frame over the limit adds a further mark.
		Assert.Equal (2, Motor.Nesneler.Count (n => n.name == "iz(Clone)"));
	}

	[Fact]
	public void Carpma1_baglantilarini_adlariyla_bulur () {
		Oyun.Baslat ();
		var carpma1 = Oyun.Bilesen<carpma1> ("GTR");
		// Private fields are read by reflection, so these checks depend on the names
		// "Level_unlocker" and "torque".
		object Alan (string ad) => typeof (carpma1).GetField (ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue (carpma1);
		Assert.Same (Oyun.Bilesen<Level_unlocker> ("Finish_collider"), Alan ("Level_unlocker"));
		Assert.Same (Oyun.Bilesen<CarControl2> ("GTR"), Alan ("torque"));
		Assert.DoesNotContain (Oyun.Satirlar, s => s.Contains ("Exception"));
	}

	[Fact]
	public void Pedal_hareketle_solar_birakinca_acilir_tutulunca_degismez () {
		Oyun.Baslat ();
		var pedal = Oyun.Bilesen<GUITexture> ("GasPedal");
		Oyun.Dokun ("GasPedal");
		Motor.Kare (0.02f);
		Assert.Equal (0.5f, pedal.color.a);
		Oyun.Dokun ("GasPedal", TouchPhase.Moved);
		// Moving the finger on the pedal dims it, and a frame with the finger held keeps that
		// alpha.
		Assert.Equal (0.255f, pedal.color.a);
		Motor.Kare (0.02f);
		Assert.Equal (0.255f, pedal.color.a);
		// Releasing away from the pedal, at (800, 300), still restores its alpha.
		Oyun.Dokun (TouchPhase.Ended, 800, 300);
		Assert.Equal (0.64f, pedal.color.a);
	}

	[Theory]
	[InlineData ("GasPedal")]
	[InlineData ("BrakePedal")]
	public void Pedal_basilinca_dolu_birakinca_opak_gorunur (string ad) {
		Oyun.Baslat ();
		var pedal = Oyun.Bilesen<GUITexture> (ad);
		// Idle pedals use the texture named with an "opak" suffix.
		Assert.Equal (ad + "opak", pedal.texture.name);
		Oyun.Dokun (ad, TouchPhase.Moved);
		Assert.Equal (ad, pedal.texture.name);
		Oyun.Dokun (TouchPhase.Ended, 800, 300);
		Assert.Equal (ad + "opak", pedal.texture.name);
	}

	[Fact]
	public void Altlik_rengi_zamanla_degisir () {
		Oyun.Baslat ();
		Sahne.Bekle (1);
		var renk = Oyun.Bilesen<GUITexture> ("altlik").color;
		// Each channel is the sine of the game time at its own rate: 1, 0.75 and 1.5.
		Assert.Equal (MathF.Sin (Time.time), renk.r, 4);
		Assert.Equal (MathF.Sin (Time.time * 0.75f), renk.g, 4);
		Assert.Equal (MathF.Sin (Time.time * 1.5f), renk.b, 4);
		Assert.Equal (0.5f, renk.a);
	}

	[Fact]
	public void Sensor_girince_acilir_cikinca_kapanir () {
		Oyun.Baslat ();
		var sensor = Sahne.Bul ("sensor");
		// SendMessage calls the trigger handlers directly, with no collider involved.
		Sahne.Bul ("sensor_alani").SendMessage ("OnTriggerEnter");
		Assert.True (sensor.activeSelf);
		Sahne.Bul ("sensor_alani").SendMessage ("OnTriggerExit");
		Assert.False (sensor.activeSelf);
	}

	[Fact]
	public void Vites_her_dokunusta_degisir_ve_geri_lambasini_yakar () {
		Oyun.Baslat ();
		var vites = Oyun.Bilesen<GUITexture> ("vites");
		var lamba = Sahne.Bul ("reargearlight");
		Assert.Equal ("ilerivites", vites.texture.name);
		Assert.False (lamba.activeSelf);
		Oyun.Dokun ("vites");
		Motor.Kare (0.02f);
		Assert.Equal ("gerivites", vites.texture.name);
		Assert.True (lamba.activeSelf);
		// The touch is ended before the second tap, so each tap starts as its own Began.
		Oyun.Dokun ("vites", TouchPhase.Ended);
		Oyun.Dokun ("vites");
		Assert.Equal ("ilerivites", vites.texture.name);
		Assert.False (lamba.activeSelf);
	}
}
