/*
 * Forwards requests to a static Java method through Unity's Android bridge, passing the current
 * activity ahead of the request type, id and value.
 */
using UnityEngine;

public class AndroidInteractor {

	public static AndroidJavaClass interactor = new AndroidJavaClass ("com.bratelingames.unityandroid.Interactor");
	public static AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
	/// <summary>
	/// Looked up once when the class initialises, then reused by every call.
	/// </summary>
	public static AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");

	public static void Send(int iReqType, string strId, string strVal) {
		interactor.CallStatic ("Send", activity, iReqType, strId, strVal);
	}

}
