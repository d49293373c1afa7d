using UnityEngine;

public class sensorkodu : MonoBehaviour {
	public GameObject sensor;
	/// <summary>
	/// The sensor object is active only while something stays inside this trigger.
	/// </summary>
	void OnTriggerExit(Collider col)
	{
		sensor.active = false;
	}

	void OnTriggerEnter(Collider col)
	{
		sensor.active = true;
	}
}
