/*
 * Returns from the mood light scene to the menu, first sending ShowInterstitial to the _ads object
 * found at start.
 */
using System;
using UnityEngine;

[Serializable]
public class uiBtnMoodLight : MonoBehaviour
{
	private uiControllerMood uiControllerMood;

	private bool isTouchable;

	private GameObject ads;

	public uiBtnMoodLight()
	{
	}

	public virtual void Start()
	{
		ads = GameObject.Find("_ads");
	}

	public virtual void GoMenu()
	{
		ads.SendMessage("ShowInterstitial");
		Application.LoadLevel("menu");
	}

	public virtual void Main()
	{
	}
}
