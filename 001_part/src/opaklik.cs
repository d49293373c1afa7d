using UnityEngine;

public class opaklik : MonoBehaviour {

	public GUITexture pedal;

	void Update()
	{
		foreach(Touch dokunus in Input.touches)
		{
			// Only a moving touch dims the pedal; a finger held still leaves the alpha unchanged.
			if (dokunus.phase == TouchPhase.Moved && pedal.HitTest(dokunus.position))
			{
				float opaklik = 0.255f;
				Color renk = pedal.color;
				renk.a = opaklik;
				pedal.color = renk;		
			}

			else if (dokunus.phase == TouchPhase.Ended && pedal != null)
			{
				float opaklikk = 0.64f;
				Color renkk = pedal.color;
				renkk.a = opaklikk;
				pedal.color = renkk;		

			}
		}
	}
}
