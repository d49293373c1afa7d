/*
 * Cycles altlik's red, green and blue every frame along sine waves of three speeds.
 */
using UnityEngine;

public class renk_degistirme : MonoBehaviour {
	public GUITexture altlik;
	void Start () {
	}
	
	void Update () {
		Color renk = altlik.color;
		renk.r = Mathf.Sin (Time.time * 1f);
		renk.g = Mathf.Sin (Time.time * 0.75f);
		renk.b = Mathf.Sin (Time.time * 1.5f);
		altlik.color = renk;
		
	
	}
}
