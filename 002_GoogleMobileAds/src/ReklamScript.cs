using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Asks for an interstitial at Start; the buttons show it through InsterstitialGoster once it has
/// loaded.
/// </summary>
public class ReklamScript : MonoBehaviour {

	public string reklamId;
	private static InterstitialAd interstitial;

	void Start () {
		interstitial = new InterstitialAd (reklamId);
		interstitial.LoadAd (new AdRequest ());
	}

	public static void InsterstitialGoster () {
		if (interstitial != null && interstitial.IsLoaded ())
			interstitial.Show ();
	}
}
