using UnityEngine;

public class renkbrake : MonoBehaviour {
	public Texture2D BrakePedal;
	public GUITexture BrakeButton;
	public Texture2D BrakePedalopak;
	void Start () {
		guiTexture.texture = BrakePedalopak;
		
	}
	void Awake () {
		BrakeButton = GameObject.Find ("BrakePedal").guiTexture;
	}
	
	void Update () {
		foreach (Touch Dokunma in Input.touches) {
			// Moving on the brake shows the pressed texture; any touch ending brings back the opak
			// one.
			if (Dokunma.phase == TouchPhase.Moved && BrakeButton.HitTest(Dokunma.position)){
				guiTexture.texture = BrakePedal;
			}
			else if (Dokunma.phase == TouchPhase.Ended&& BrakeButton != null){
				guiTexture.texture = BrakePedalopak;
			}
		}
	
	}
}
