using UnityEngine;

public class back : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
		{

		// Loads the scene one build index lower, so build order decides where back goes.
		Application.LoadLevel(Application.loadedLevel-1);
		}

	}
}
