/*
 * Handles the Escape key and resuming the app. On the menu scene Escape quits; on any other scene
 * it sends ShowInterstitial to the _ads object and returns to the menu. Resuming reapplies full
 * screen.
 */
using System;
using UnityEngine;

[Serializable]
public class input : MonoBehaviour
{
	private GameObject ads;

	public input()
	{
	}

	public virtual void Start()
	{
		ads = GameObject.Find("_ads");
		Screen.fullScreen = true;
	}

	public virtual void Update()
	{
		if (Application.loadedLevelName == "menu")
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				Application.Quit();
			}
			return;
		}
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			ads.SendMessage("ShowInterstitial");
			Application.LoadLevel("menu");
		}
	}

	public virtual void OnApplicationPause(bool isPause)
	{
		if (isPause)
		{
			return;
		}
		Screen.fullScreen = true;
	}

	public virtual void Main()
	{
	}
}
