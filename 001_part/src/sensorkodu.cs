/*
 * Counts colliders inside the trigger and keeps sensor active while any remain.
 */
using UnityEngine;

public class sensorkodu : MonoBehaviour {
	public GameObject sensor;
	private int icerdeki;
	void OnTriggerExit(Collider col)
	{
		icerdeki--;
		sensor.active = icerdeki > 0;
	}

	void OnTriggerEnter(Collider col)
	{
		icerdeki++;
		sensor.active = true;
	}
}
