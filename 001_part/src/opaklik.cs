using UnityEngine;

public class opaklik : MonoBehaviour {

	public GUITexture pedal;
	private int parmakId = -1;

	void Update()
	{
		foreach(Touch dokunus in Input.touches)
		{
			// Only a moving touch dims the pedal; a finger held still leaves the alpha unchanged.
			if (dokunus.phase == TouchPhase.Moved && pedal.HitTest(dokunus.position))
			{
				parmakId = dokunus.fingerId;
				Color renk = pedal.color;
				renk.a = 0.255f;
				pedal.color = renk;		
			}

			// Only the finger that dimmed the pedal brings it back, wherever it ends.
			else if (dokunus.phase == TouchPhase.Ended && pedal != null && dokunus.fingerId == parmakId)
			{
				Color renk = pedal.color;
				renk.a = 0.64f;
				pedal.color = renk;		

			}
		}
	}
}
