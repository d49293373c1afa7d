/*
 * Shows the GasPedal texture while a finger moves over the GasPedal object, and shows GasPedalopak
 * again when that same finger lifts anywhere; Awake finds the button before Start runs.
 */
using UnityEngine;

public class renk : MonoBehaviour {
	public Texture2D GasPedal;
	public GUITexture GasButton;
	public Texture2D GasPedalopak;
	private int parmakId = -1;
	void Start () {
		guiTexture.texture = GasPedalopak;
		
	}
	void Awake () {
		GasButton = GameObject.Find ("GasPedal").guiTexture;
	}
	
	void Update () {
		foreach (Touch Dokunma in Input.touches) {
			if (Dokunma.phase == TouchPhase.Moved && GasButton.HitTest(Dokunma.position)){
				parmakId = Dokunma.fingerId;
				guiTexture.texture = GasPedal;
			}
			else if (Dokunma.phase == TouchPhase.Ended&& GasButton != null && Dokunma.fingerId == parmakId){
				guiTexture.texture = GasPedalopak;
			}
		}
	
	}
}
