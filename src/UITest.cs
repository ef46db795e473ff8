using UnityEngine;
using UnityEngine.UI;

public class UITest : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Start runs after scene objects' Awake, so UIHandler's instance is already set.
		UIHandler.ShowScreen ("MainMenu");
	}
	
	// Update is called once per frame
	void Update () {

		if (Input.GetKeyDown (KeyCode.Space)) {
			UIHandler.ShowScreen ("SecondScreen");
		}

		if (Input.GetKeyDown (KeyCode.Escape)) {
			UIHandler.ShowScreen ("MainMenu");
		}
	}
}
