using UnityEngine;

public class renkbrake : MonoBehaviour {
	public Texture2D BrakePedal;
	public GUITexture BrakeButton;
	public Texture2D BrakePedalopak;
	private int parmakId = -1;
	void Start () {
		guiTexture.texture = BrakePedalopak;
		
	}
	void Awake () {
		BrakeButton = GameObject.Find ("BrakePedal").guiTexture;
	}
	
	void Update () {
		foreach (Touch Dokunma in Input.touches) {
			// Moving on the brake shows the pressed texture; that finger ending anywhere brings back
			// the opak one.
			if (Dokunma.phase == TouchPhase.Moved && BrakeButton.HitTest(Dokunma.position)){
				parmakId = Dokunma.fingerId;
				guiTexture.texture = BrakePedal;
			}
			else if (Dokunma.phase == TouchPhase.Ended&& BrakeButton != null && Dokunma.fingerId == parmakId){
				guiTexture.texture = BrakePedalopak;
			}
		}
	
	}
}
