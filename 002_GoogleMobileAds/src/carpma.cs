/*
 * Hitting an object named "Engel" shows an interstitial ad, turns on Resim and reloads the current
 * scene one second later. Resim's enabled flag stops repeat hits from triggering again in the
 * meantime.
 */
using UnityEngine;
using System.Collections;

public class carpma : MonoBehaviour {
	 public GUITexture Resim;
		void Start(){
			Resim.enabled=false;
			}
		void Update(){
			}
		
		void OnCollisionEnter(Collision col)
		{
			if(col.gameObject.name=="Engel" && !Resim.enabled)
			{
				ReklamScript.InsterstitialGoster();
				StartCoroutine(SahneGecis());
				Resim.enabled=true;
			
			}
			}
			IEnumerator SahneGecis(){
				yield return new WaitForSeconds(1);
				Application.LoadLevel(Application.loadedLevel);
				}
}
