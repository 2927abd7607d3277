// Stand-ins for the Unity engine and for the ad services that the scripts call
// (Unity Ads, Heyzap, AdMob): each logs the ad it would show.
using System;
using System.Collections;
using System.Linq;

namespace UnityEngine {
	public class MonoBehaviour {
		public static MonoBehaviour[] scene = {};
		public static T FindObjectOfType<T>() => scene.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Runs the coroutine through at once, unlike Unity, which resumes it frame by frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) {} }
	}
	public class GameObject {
		/// <summary>
		/// Ignores the name and never gives null, unlike Unity, which returns null for a missing
		/// object.
		/// </summary>
		public static GameObject Find(string name) => new GameObject();
		public T GetComponent<T>() => MonoBehaviour.FindObjectOfType<T>();
	}
	public static class Application { public static int loadedLevel; }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		static bool initialized;
		public static void Initialize(string gameId) => initialized = true;
		public static bool IsReady() => initialized;
		public static bool isReady() => initialized;
		public static void Show() => Debug.Log("Unity ad");
	}
}

namespace Heyzap {
	public static class HeyzapAds {
		public const int FLAG_NO_OPTIONS = 0;
		public static void Start(string publisherId, int flags) {}
	}
	public static class HZInterstitialAd { public static void show() => UnityEngine.Debug.Log("Heyzap interstitial"); }
	public static class HZVideoAd {
		static bool available;
		public static void fetch() => available = true;
		public static bool isAvailable() => available;
		public static void show() => UnityEngine.Debug.Log("Heyzap video");
	}
}

public class Interstitial : UnityEngine.MonoBehaviour {
	bool loaded = true;
	public void ShowAdmobInter() {
		if (loaded) UnityEngine.Debug.Log("AdMob interstitial");
		loaded = false;
	}
	public void RequestInterstitial() => loaded = true;
}

public class AdmobBanner : UnityEngine.MonoBehaviour {
	public void ShowAdmobBanner() => UnityEngine.Debug.Log("AdMob banner shown");
	public void HideAdmobBanner() => UnityEngine.Debug.Log("AdMob banner hidden");
}
