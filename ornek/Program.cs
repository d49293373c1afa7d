using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The example host: plays the engine's part for the game's scene, a typed command a line.
/// </summary>
public static class Program {

	public static void Main () {
		Sahne.Baslat ();
		string satir;
		while (!Motor.Kapandi && (satir = Console.ReadLine ()) != null) {
			var p = satir.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (p.Length == 0) continue;
			try {
				Komut (p);
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException) {
				Console.WriteLine ("anlaşılmadı, atlandı: " + satir);
			}
		}
	}

	static void Komut (string[] p) {
		switch (p[0]) {
		case "dokun":
			// Example: "dokun Began 1300 700" queues finger 0 at x 1300, y 700, and it only takes
			// effect when a frame runs.
			Motor.Dokun (Enum.Parse<TouchPhase> (p[1]), Sayi (p[2]), Sayi (p[3]), p.Length > 4 ? int.Parse (p[4]) : 0);
			break;
		case "tus":
			Motor.TusaBas (Enum.Parse<KeyCode> (p[1]));
			break;
		case "kare":
			Motor.Kare (p.Length > 1 ? Sayi (p[1]) : 0.02f);
			break;
		case "bekle":
			Sahne.Bekle (Sayi (p[1]));
			break;
		case "carp":
			// "carp GTR Engel" sends GTR a collision whose other object is Engel.
			Nesne (p[1]).SendMessage ("OnCollisionEnter", new Collision (Nesne (p[2])));
			break;
		case "gir":
			Nesne (p[1]).SendMessage ("OnTriggerEnter");
			break;
		case "cik":
			Nesne (p[1]).SendMessage ("OnTriggerExit");
			break;
		case "tikla":
			Nesne (p[1]).SendMessage (p[2]);
			break;
		case "teker":
			var teker = Nesne ("GTR").GetComponent<WheelCollider> ();
			// Sets by hand the wheel values the car's physics would give, then puts the ground at
			// the fifth argument's height. The wheel's ray runs from y 0.5 down to -0.2, so a
			// height below -0.2 leaves it without ground.
			teker.rpm = Sayi (p[1]);
			teker.steerAngle = Sayi (p[2]);
			teker.sidewaysSlip = Sayi (p[3]);
			Nesne ("zemin").transform.position = new Vector3 (0, Sayi (p[4]), 0);
			break;
		case "ekran":
			Ekran ();
			break;
		default:
			throw new FormatException ();
		}
	}

	/// <summary>
	/// Invariant culture, so "0.5" reads the same in every locale.
	/// </summary>
	static float Sayi (string s) => float.Parse (s, CultureInfo.InvariantCulture);

	static GameObject Nesne (string ad) => Sahne.Bul (ad) ?? throw new ArgumentException (ad);

	/// <summary>
	/// Up to three decimals with trailing zeros dropped: 0.5f prints "0.5", 1f prints "1".
	/// </summary>
	static string Metin (float sayi) => sayi.ToString ("0.###", CultureInfo.InvariantCulture);

	static string Yaz (params float[] sayilar) => "(" + string.Join (", ", Array.ConvertAll (sayilar, Metin)) + ")";

	static void Ekran () {
		Console.WriteLine ("seviye: " + Motor.Seviyeler[Application.loadedLevel]);
		var c = Sahne.araba.color;
		Console.WriteLine ("araba boyası: " + Yaz (c.r, c.g, c.b, c.a));
		foreach (var n in Motor.Nesneler) {
			string satir = n.name + ": " + (n.activeSelf ? "aktif" : "pasif");
			var k = n.transform.position;
			if (k.x != 0 || k.y != 0 || k.z != 0)
				satir += ", konum " + Yaz (k.x, k.y, k.z);
			var g = n.guiTexture;
			if (g != null)
				satir += ", GUITexture " + Yaz (g.pixelInset.x, g.pixelInset.y, g.pixelInset.width, g.pixelInset.height) + " "
					+ (g.texture ? g.texture.name : "-") + " " + Yaz (g.color.r, g.color.g, g.color.b, g.color.a) + (g.enabled ? " açık" : " kapalı");
			Console.WriteLine (satir);
		}
		foreach (var c2 in Motor.Cizimler)
			Console.WriteLine ("çizim: " + c2.texture.name + " " + Yaz (c2.konum.x, c2.konum.y, c2.konum.width, c2.konum.height) + " açı " + Metin (c2.aci));
	}
}
