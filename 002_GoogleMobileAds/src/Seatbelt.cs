using UnityEngine;

/// <summary>
/// Blinks the seatbelt prompt and removes both of its parts on tap.
/// </summary>
public class seatbelt : MonoBehaviour {
   
	public GUITexture seatbelt1;
    public GameObject seatbelt2;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		Color color = seatbelt1.color;
		// Alpha runs from -1 to 1, with a period of 2π/9 ≈ 0.70 s. It is below zero half of each
		// period.
		color.a = Mathf.Sin (Time.time*9);
		seatbelt1.color = color;
	 
		foreach(Touch touch in Input.touches){
		
			if(seatbelt1.HitTest(touch.position) && touch.phase == TouchPhase.Began){
				// This destroys the GUITexture component, not its GameObject. Destroy takes effect
				// at the end of the frame.
				Destroy(seatbelt1);
                Destroy(seatbelt2);
				// Without its texture there is nothing left to blink, so this script stops too.
				enabled = false;
			}
		}
	}
}
