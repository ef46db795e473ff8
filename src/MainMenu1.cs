using UnityEngine;
using UnityEngine.UI;

public class MainMenu1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Only logs; the value directly follows "BtnClicked" with no separator.
	/// </summary>
	public void OnBtnClicked(string strVal) {
		Debug.Log ("BtnClicked" + strVal);
	}
}
