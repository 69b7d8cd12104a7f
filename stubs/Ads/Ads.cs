// Stand-in for the ad plug-in's component on the `_ads` object (the plug-in is not here): it shows nothing,
// writes a line and counts the interstitials asked for.
using System;
using UnityEngine;

[Serializable]
public class Ads : MonoBehaviour
{
	public static int interstitials;

	public Ads()
	{
	}

	public virtual void ShowInterstitial()
	{
		interstitials++;
		Console.WriteLine("_ads: interstitial asked for (" + interstitials + " in all), nothing shown");
	}
}
