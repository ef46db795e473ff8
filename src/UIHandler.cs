/*
 * Keeps one instantiated screen at a time, chosen from a prefab list by name; the static call
 * reaches the most recently awakened instance.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIHandler : MonoBehaviour {

	public List<GameObject> _lsUIList = new List<GameObject>( );
	private GameObject mgoCurrentScreen = null;
	private static UIHandler mUIHandler = null;

	private void Awake()
	{
		mUIHandler = this;
		if (mgoCurrentScreen != null) {
			Destroy (mgoCurrentScreen);
		}
		// Shows the first prefab at startup, so the list needs at least one entry.
		mgoCurrentScreen = Instantiate (_lsUIList [0]);
	}
		
	public static void ShowScreen(string strName)
	{
		mUIHandler.DisplayScreen (strName);
	}

	private void DisplayScreen(string strName)
	{
		for (int iCntr = 0; iCntr < _lsUIList.Count; ++iCntr) {
			Debug.Log (strName + " " + _lsUIList [iCntr].name);
			// With duplicate names the last match remains shown; an unknown name leaves the
			// current screen.
			if (_lsUIList [iCntr].name == strName) {
				if (mgoCurrentScreen != null) {
					Destroy (mgoCurrentScreen);
				}
				mgoCurrentScreen = Instantiate (_lsUIList [iCntr]);
			}
		}
	}
}
