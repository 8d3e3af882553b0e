// Stand-in for the AdMob ads plugin (an ad service): no network and no ads. A banner loads at once, an
// interstitial asked for loads at once, and what the service would show is printed as a line.
using System;
using UnityEngine;

public class AdMobPlugin : MonoBehaviour
{
	public enum AdSize { SMART_BANNER }

	public static event Action AdLoaded;
	public static event Action InterstitialLoaded;

	bool interstitialReady;

	public void CreateBanner (string adUnitId, AdSize size, bool isTopPosition, string interstitialId, bool isTestDevice)
	{
		if (AdLoaded != null)
			AdLoaded ();
	}

	public void HideBanner () { Console.WriteLine ("ad: banner hidden"); }
	public void ShowBanner () { Console.WriteLine ("ad: banner shown"); }

	public void RequestInterstitial ()
	{
		interstitialReady = true;
		if (InterstitialLoaded != null)
			InterstitialLoaded ();
	}

	/// <summary>Shows a loaded interstitial once; with none loaded it does nothing.</summary>
	public void ShowInterstitial ()
	{
		if (!interstitialReady)
			return;
		interstitialReady = false;
		Console.WriteLine ("ad: interstitial shown");
	}
}
