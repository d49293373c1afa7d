using UnityEngine;
using System.Collections;

public class stagemenugecis : MonoBehaviour {
	 public GUITexture menu;
	 private bool gecisBasladi;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		//Dokunma algılama bölümü.
		foreach (Touch dokunma in Input.touches)
		{
		    // Only a touch that begins on the menu button counts, so a held finger does not
		    // trigger again.
		    if(menu.HitTest(dokunma.position) && dokunma.phase== TouchPhase.Began && !gecisBasladi)
			{
				gecisBasladi = true;
				ReklamScript.InsterstitialGoster();
				StartCoroutine(SahneGecis());
				}
		}

	}
	IEnumerator SahneGecis(){
				// No loading image here; the ad gets 1 second before the stage menu loads.
				yield return new WaitForSeconds(1);
				Application.LoadLevel("stagemenu");
				}
}
