/*
 * A tap that begins on this texture toggles it between forward and reverse gear, and the reverse
 * light shows while the reverse texture is set.
 */
using UnityEngine;

public class vites : MonoBehaviour {
	public Texture2D ilerivites;
	public GUITexture c;
	public Texture2D gerivites;
	public GameObject reargearlight;
	
	void Start () {
		guiTexture.texture = ilerivites;
		reargearlight.gameObject.active=false;
		
	}
	
	void Awake () {
		c = GameObject.Find ("vites").guiTexture;
	}
	
	void Update () {
		foreach (Touch dokunus in Input.touches) {
			if (dokunus.phase == TouchPhase.Began && guiTexture.HitTest (dokunus.position)) {
            	if(guiTexture.texture == gerivites){
					guiTexture.texture = ilerivites;
            	}
            	else if (guiTexture.texture == ilerivites) {
					guiTexture.texture = gerivites; 
            	}
			}        

        	// This check runs inside the touch loop, so the light only updates on frames that have
        	// a touch.
        	if(guiTexture.texture==gerivites){
				reargearlight.gameObject.active=true;
			 }
       	 	else
			{
				reargearlight.gameObject.active=false;
			}
		}
	}
}
