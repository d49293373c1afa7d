/*
 * Reloads the current scene after a touch begins on the Restart GUITexture. It first calls
 * ReklamScript.InsterstitialGoster, then waits one second in a coroutine before loading the
 * current level again.
 */
using UnityEngine;
using System.Collections;

public class restart : MonoBehaviour {
   
	public GUITexture Restart;
	/// <summary>
	/// Set on the first accepted touch so that later touches, even in the same frame, cannot start
	/// a second reload. The reload creates a fresh instance in which this flag is false again.
	/// </summary>
	private bool gecisBasladi;
	
	// Use this for initialization
	void Start () {
	 
	}
	
	// Update is called once per frame
	void Update () {
		foreach(Touch touch in Input.touches){
			if(Restart.HitTest(touch.position) && touch.phase == TouchPhase.Began && !gecisBasladi)
            {
                gecisBasladi = true;
                ReklamScript.InsterstitialGoster();
                StartCoroutine(SahneGecis());
			}
		}
	}
    IEnumerator SahneGecis()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel (Application.loadedLevel);
    }
}
