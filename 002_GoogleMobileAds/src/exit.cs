using UnityEngine;

public class exit : MonoBehaviour {
	 public GUITexture Exit;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		//Dokunma algılama bölümü.
		foreach (Touch dokunma in Input.touches)
		{
		    // A touch beginning on the Exit texture quits the app; in the editor Application.Quit
		    // does nothing.
		    if(Exit.HitTest(dokunma.position) && dokunma.phase== TouchPhase.Began)
			{
			Application.Quit();
			}
		}

	}
}
