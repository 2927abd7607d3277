/*
 * Starts Unity Ads and Heyzap, finds the interstitial and banner components, then picks an ad to
 * show from the loaded scene's index. Other scripts reach it through the static instance to show
 * ads or toggle the banner.
 */
using UnityEngine;
using System.Collections;


public class AdsController : MonoBehaviour {

	Interstitial inter;
	AdmobBanner banner;

	/// <summary>
	/// Set in Awake, so a later instance replaces it.
	/// </summary>
	public static AdsController instance;

	void Awake(){
		instance = this;
	}

	// Use this for initialization
	void Start () {
		
		//---------ADS INIT-----------
		UnityEngine.Advertisements.Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		Heyzap.HeyzapAds.Start ("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);

		//--------INTERSTITIAL INIT--------
		inter = GameObject.Find("Interstitial").GetComponent<Interstitial>();
		banner = FindObjectOfType<AdmobBanner>();


			// Scene 0 shows Heyzap, 1 an AdMob interstitial, 2 waits for a Unity ad; any other
			// index shows nothing.
			switch (Application.loadedLevel)
		{
		case 0:
				ShowHeyZap ();
			break;
		case 1:	
				showAdmobInter();
			break;
		case 2:
				StartCoroutine (ShowAdWhenReady ());
			break;	
		case 3:
			break;
		case 4:
			break;
		}
	}

	void ShowHeyZap(){
			if (Heyzap.HZVideoAd.isAvailable ()) {
					Heyzap.HZVideoAd.show ();
			} else {

				// Falls back to an interstitial and fetches a video for a later call.
				Heyzap.HZInterstitialAd.show ();	
					Heyzap.HZVideoAd.fetch ();
			}
	}

	public void HideAdmobBanner(){
		if (banner != null)
					banner.HideAdmobBanner ();
	}

	public void showAdmobInter(){
			inter.ShowAdmobInter ();
				// Requests the next interstitial right after showing one.
				inter.RequestInterstitial ();
	}


	public void ShowAdmobBanner(){
		if (banner != null)
			banner.ShowAdmobBanner ();
	}

	/// <summary>
	/// Polls once per frame with no timeout.
	/// </summary>
	IEnumerator ShowAdWhenReady() {
		while (!UnityEngine.Advertisements.Advertisement.isReady())
			yield return null;
	
		UnityEngine.Advertisements.Advertisement.Show();
	}

	public void ShowUnityAd(){
		if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
					UnityEngine.Advertisements.Advertisement.Show ();
		}
		Debug.Log ("ShowUnityAd");
	}

}
