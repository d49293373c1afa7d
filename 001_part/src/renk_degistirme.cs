using UnityEngine;

public class renk_degistirme : MonoBehaviour {
	public GUITexture altlik;
	void Start () {
	}
	
	void Update () {
		// Sine goes negative for half of each cycle; Color components are not clamped by the
		// assignment.
		float r = Mathf.Sin (Time.time * 1f);
		Color renk = altlik.color;
		renk.r = r;
		altlik.color = renk;
		
		float g = Mathf.Sin (Time.time * 0.75f);
		Color renk2 = altlik.color;
		renk2.g = g;
		altlik.color = renk2;
		
		float b = Mathf.Sin (Time.time * 1.5f);
		Color renk3 = altlik.color;
		renk3.b = b;
		altlik.color = renk3;
		
	
	}
}
