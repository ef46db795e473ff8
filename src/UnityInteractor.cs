/*
 * Sends typed requests to Android. Ad requests and eNONE are dropped once ads are removed, and
 * only one full-screen ad is allowed per timed gap. Replies given to CallBackReceiver reach the
 * callback from the latest Send.
 */
using UnityEngine;

public class UnityInteractor : MonoBehaviour {

	private static UnityInteractor mUnityInteractor = null;
	public float _fTimeGapForEachAd = 0f;
	private float fTime = 0f;
	private bool mbShowAd = true;
	public delegate void CallBackDel(string strVal);
	public CallBackDel callBack;

	void Awake() {
		DontDestroyOnLoad (gameObject);
		mUnityInteractor = this;
	}

	public static void Send(eInteractionType reqType, string strId = null, string strValue = null, CallBackDel callBackFunc = null) {
		// Replaced on every call, so omitting it clears the earlier callback.
		mUnityInteractor.callBack = callBackFunc;
		if (reqType == eInteractionType.eSHOW_FULL_SCREEN_AD || reqType == eInteractionType.eSHOW_BANNER_BOTTOM_AD
			|| reqType == eInteractionType.eNONE) {

			if (PlayerPrefs.GetInt ("RemoveAds") == 1)
				return;
			
			if (reqType == eInteractionType.eSHOW_FULL_SCREEN_AD) {
				if (mUnityInteractor.mbShowAd == false)
					return;
				mUnityInteractor.mbShowAd = false;
			}
		}
		AndroidInteractor.Send ((int)reqType, strId, strValue);
	}

	void Update() {
		if (!mbShowAd) {
			fTime += Time.deltaTime;
		}
		// The timer runs only while ads are blocked; with a 30 s gap, another full-screen ad is
		// allowed 30 s later.
		if (fTime >= _fTimeGapForEachAd) {
			mbShowAd = true;
			fTime = 0f;
		}
	}

	public void CallBackReceiver(string strVal) {
		callBack?.Invoke(strVal);
	}
}
