// Stand-in for the InMobi ad plug-in: it keeps whether it is initialised and whether an ad is loaded, logs what
// it does, and shows a loaded interstitial once. No ad service is reached.
using System.Collections.Generic;
using UnityEngine;

public static class InMobiAndroid
{
	public static string appId;
	public static bool adLoaded;
	public static int adsShown;

	internal static void Reset() { appId = null; adLoaded = false; adsShown = 0; }

	public static void init(string appId, Dictionary<string, string> parameters)
	{
		InMobiAndroid.appId = appId;
		Debug.Log("InMobi initialised for " + appId);
	}

	public static void loadInterstitial(string appId)
	{
		adLoaded = InMobiAndroid.appId != null && InMobiAndroid.appId == appId;
		Debug.Log(adLoaded ? "InMobi interstitial loaded" : "InMobi interstitial not loaded: no session for " + appId);
	}

	public static void showInterstitial()
	{
		if (!adLoaded) { Debug.Log("InMobi has no interstitial to show"); return; }
		adLoaded = false;
		adsShown++;
		Debug.Log("InMobi interstitial shown");
	}
}
