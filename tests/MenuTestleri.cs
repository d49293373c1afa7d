using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Part 002_GoogleMobileAds: menus, stages, ads.
/// </summary>
public class MenuTestleri {

	[Fact]
	public void Boya_kayit_yoksa_kirmizi_dugmeyle_degisir_ve_yuklemede_geri_gelir () {
		Oyun.Baslat ();
		// Motor.Baslat empties PlayerPrefs, so this is the paint with no saved choice.
		Assert.Equal (new Color (0.45f, 0.05f, 0.058f, 0), Sahne.araba.color);
		Sahne.Bul ("boya").SendMessage ("mavi");
		Assert.Equal (new Color (0.17f, 0.33f, 0.66f, 0), Sahne.araba.color);
		string[] dugmeler = { "kırmızı", "beyaz", "mavi", "turuncu", "yesil", "siyah", "sarı", "mor", "pembe", "turkuaz", "gri", "fusya" };
		for (int i = 0; i < dugmeler.Length; i++) {
			Sahne.Bul ("boya").SendMessage (dugmeler[i]);
			var renk = Sahne.araba.color;
			// The i-th button of dugmeler saves i under renk_deger.
			Assert.Equal (i, PlayerPrefs.GetInt ("renk_deger"));
			Application.LoadLevel (Application.loadedLevel);
			// LoadLevel only queues. The first frame rebuilds the scene at its end, and the second
			// runs the new scripts' Start, after which the paint must match again.
			Motor.Kare (0.02f);
			Motor.Kare (0.02f);
			Assert.Equal (renk, Sahne.araba.color);
		}
	}

	[Fact]
	public void Restart_reklam_gosterir_ve_bir_saniye_sonra_seviyeyi_yeniden_yukler () {
		Oyun.Baslat ("stage3");
		Oyun.Dokun ("restart");
		Assert.Equal (1, Oyun.Say ("Interstitial shown"));
		// 0.9 s is 45 frames and 0.2 s is 10 more, so the reload falls between 0.9 and 1.1 s after
		// the tap.
		Sahne.Bekle (0.9f);
		Assert.Equal (1, Oyun.Say ("Seviye yüklendi: stage3"));
		Sahne.Bekle (0.2f);
		Assert.Equal (2, Oyun.Say ("Seviye yüklendi: stage3"));
	}

	[Fact]
	public void Emniyet_kemeri_yanip_soner_ve_dokununca_silinir () {
		Oyun.Baslat ();
		var kemer = Oyun.Bilesen<GUITexture> ("seatbelt1");
		var nesne = Sahne.Bul ("seatbelt2");
		Sahne.Bekle (0.1f);
		// At Time.time 0.1 the alpha would be sin(0.9), about 0.783, compared to four decimals.
		Assert.Equal (MathF.Sin (Time.time * 9), kemer.color.a, 4);
		Oyun.Dokun ("seatbelt1");
		// Object's bool conversion is false once destroyed, so the tap's frame has destroyed both.
		Assert.False (kemer);
		Assert.False (nesne);
	}

	[Fact]
	public void Escape_bir_onceki_seviyeyi_yukler () {
		Oyun.Baslat ();
		// The key counts for the next frame only; going back from stagemenu (1) gives logo (0).
		Motor.TusaBas (KeyCode.Escape);
		Motor.Kare (0.02f);
		Assert.Equal ("logo", Oyun.Seviye);
	}

	[Fact]
	public void Yalniz_engele_carpma_reklam_resim_ve_yeniden_yukleme_getirir () {
		Oyun.Baslat ("stage3");
		var resim = Oyun.Bilesen<GUITexture> ("Resim");
		var araba = Sahne.Bul ("GTR");
		Assert.False (resim.enabled);
		// A collision with zemin changes nothing; only Engel brings the picture, the ad and the
		// reload.
		araba.SendMessage ("OnCollisionEnter", new Collision (Sahne.Bul ("zemin")));
		Sahne.Bekle (1.1f);
		Assert.False (resim.enabled);
		Assert.Equal (0, Oyun.Say ("Interstitial shown"));
		Assert.Equal (1, Oyun.Say ("Seviye yüklendi"));
		araba.SendMessage ("OnCollisionEnter", new Collision (Sahne.Bul ("Engel")));
		Assert.True (resim.enabled);
		Assert.Equal (1, Oyun.Say ("Interstitial shown"));
		Sahne.Bekle (0.9f);
		Assert.Equal (1, Oyun.Say ("Seviye yüklendi"));
		Sahne.Bekle (0.2f);
		Assert.Equal (2, Oyun.Say ("Seviye yüklendi: stage3"));
	}

	[Fact]
	public void Egitim_panelleri_sirayla_gosterir_sonunda_logo_yukler_ve_kaydeder () {
		Oyun.Baslat ();
		string[] paneller = { "gaz", "fren", "kontrol", "el_freni", "kamera", "ses", "basla" };
		foreach (var gosterilen in paneller) {
			foreach (var panel in paneller)
				Assert.Equal (panel == gosterilen, Sahne.Bul (panel).activeSelf);
			Assert.Equal (0, PlayerPrefs.GetInt ("egitim_deger"));
			// Exactly one panel is shown at each step, and after the seventh gec the frame below
			// loads logo.
			Sahne.Bul ("egitim").SendMessage ("gec");
		}
		Motor.Kare (0.02f);
		Assert.Equal ("logo", Oyun.Seviye);
		Assert.Equal (1, PlayerPrefs.GetInt ("egitim_deger"));
	}

	[Fact]
	public void Exit_dokununca_uygulamayi_kapatir () {
		Oyun.Baslat ();
		Assert.False (Motor.Kapandi);
		Oyun.Dokun ("exit");
		Assert.True (Motor.Kapandi);
	}

	[Fact]
	public void Her_asama_dugmesi_reklamdan_uc_saniye_sonra_kendi_asamasini_yukler () {
		Oyun.Baslat ();
		foreach (int n in Sahne.Asamalar) {
			var loading = Oyun.Bilesen<GUITexture> ("Loading");
			int reklam = Oyun.Say ("Interstitial shown");
			Assert.False (loading.enabled);
			Oyun.Dokun ("gecis" + n);
			Assert.True (loading.enabled);
			Assert.Equal (reklam + 1, Oyun.Say ("Interstitial shown"));
			// 2.9 s is 145 frames, so the stage loads between 2.9 and 3.1 s after the tap.
			Sahne.Bekle (2.9f);
			Assert.NotEqual ("stage" + n, Oyun.Seviye);
			Sahne.Bekle (0.2f);
			Assert.Equal ("stage" + n, Oyun.Seviye);
		}
	}

	[Fact]
	public void Menu_dugmesi_reklamdan_bir_saniye_sonra_asama_menusunu_yukler () {
		Oyun.Baslat ("logo");
		Oyun.Dokun ("menu");
		Assert.Equal (1, Oyun.Say ("Interstitial shown"));
		Sahne.Bekle (0.9f);
		Assert.Equal ("logo", Oyun.Seviye);
		Sahne.Bekle (0.2f);
		Assert.Equal ("stagemenu", Oyun.Seviye);
	}

	[Fact]
	public void Reklam_yuklenen_interstitiali_gosterir () {
		Oyun.Baslat ();
		ReklamScript.InsterstitialGoster ();
		Assert.Equal ("Interstitial shown: ornek-interstitial", Assert.Single (Oyun.Satirlar, s => s.StartsWith ("Interstitial")));
	}
}
