/*
 * Walks a tutorial through its panels: each gec call hides the first active one in the order gaz,
 * fren, kontrol, el_freni, kamera, ses, basla and shows the next one. From basla it loads "logo"
 * and saves egitim_deger as 1.
 */
using UnityEngine;

public class egitim : MonoBehaviour {
	 public GameObject gaz;
	 public GameObject fren;
	 public GameObject kontrol;
	 public GameObject el_freni;
	 public GameObject kamera;
	 public GameObject ses;
	 public GameObject basla;
	private int egitim_deger;
	// Use this for initialization
	void Start () {
	 egitim_deger=PlayerPrefs.GetInt("egitim_deger");
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	public void gec(){
	// If several panels are active, a call advances only the earliest one in this chain.
	if(gaz.activeSelf)
	{
		gaz.SetActive(false);
		fren.SetActive(true);
	}else if(fren.activeSelf)
	{
		fren.SetActive(false);
		kontrol.SetActive(true);
	}else if(kontrol.activeSelf)
	{
		kontrol.SetActive(false);
		el_freni.SetActive(true);
	}else if(el_freni.activeSelf)
	{
		el_freni.SetActive(false);
		kamera.SetActive(true);
	}else if(kamera.activeSelf)
	{
		kamera.SetActive(false);
		ses.SetActive(true);
	}else if(ses.activeSelf)
	{
		ses.SetActive(false);
		basla.SetActive(true);
	}else if(basla.activeSelf)
	{
		
		Application.LoadLevel("logo");
		PlayerPrefs.SetInt("egitim_deger",1);
	}else
	return;
	
	}
}
