using UnityEngine;
using System.Collections;

public class gecis38 : MonoBehaviour {
	 public GUITexture gecis;
	 public GUITexture Loading;
	
	// Use this for initialization
	void Start () {
		 Loading.enabled=false;
	}
	
	// Update is called once per frame
	void Update () {
		//Dokunma algılama bölümü.
		foreach (Touch dokunma in Input.touches)
		{
		    // Only a touch that begins on the button counts, so a held or dragged finger does not
		    // trigger it again.
		    if(gecis.HitTest(dokunma.position) && dokunma.phase== TouchPhase.Began && !Loading.enabled)
			{
				Loading.enabled=true;
				ReklamScript.InsterstitialGoster();
				StartCoroutine(SahneGecis());
				}
		}

	}
	IEnumerator SahneGecis(){
				// Loading image and ad stay up 3 seconds before stage38 loads.
				yield return new WaitForSeconds(3);
				Application.LoadLevel("stage38");
				}
}
