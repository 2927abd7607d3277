// Does Unity's part: a number loads that scene and starts its scripts; a name calls that AdsController method.
using System.Reflection;
using UnityEngine;

foreach (var arg in args) {
	if (int.TryParse(arg, out var level)) {
		Application.loadedLevel = level;
		MonoBehaviour.scene = new MonoBehaviour[] { new Interstitial(), new AdmobBanner(), new AdsController() };
		foreach (var name in new[] { "Awake", "Start" })
			foreach (var script in MonoBehaviour.scene)
				script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
	} else
		typeof(AdsController).GetMethod(arg).Invoke(AdsController.instance, null);
}
