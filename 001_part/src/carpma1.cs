/*
 * Holds inspector references for a crash screen, and at start looks up the Level_unlocker on
 * Finish_collider and the CarControl2 on GTR by object name.
 */
using UnityEngine;

public class carpma1 : MonoBehaviour {

	public GUIText failed;
	public GUITexture menu;
	public GUITexture restart;
	public GUITexture karartma;
	public GameObject altlik;
	public AudioSource crash;
	public GameObject crashgui;
	private Level_unlocker Level_unlocker;
	private CarControl2 torque;

	void  Start (){
		this.Level_unlocker = (Level_unlocker)GameObject.Find("Finish_collider").GetComponent("Level_unlocker");
		torque = (CarControl2)GameObject.Find("GTR").GetComponent("CarControl2");
	}
}
