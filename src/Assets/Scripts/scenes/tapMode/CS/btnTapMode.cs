/*
 * Button handlers for the tap mode scene. ChangeColor restarts the controls' auto-hide countdown
 * and moves tapMode to its next colour. GoMenu shows an interstitial before returning to the menu.
 */
using System;
using UnityEngine;

[Serializable]
public class btnTapMode : MonoBehaviour
{
	private tapMode tapMode;

	private uiControllerTapMode uiControllerTapMode;

	private GameObject ads;

	public btnTapMode()
	{
	}

	public virtual void Start()
	{
		ads = GameObject.Find("_ads");
		this.uiControllerTapMode = (uiControllerTapMode)GetComponent("uiControllerTapMode");
		this.tapMode = (tapMode)GetComponent("tapMode");
	}

	public virtual void GoMenu()
	{
		ads.SendMessage("ShowInterstitial");
		this.uiControllerTapMode.IncreaseUITimer();
		Application.LoadLevel("menu");
	}

	public virtual void ChangeColor()
	{
		this.uiControllerTapMode.IncreaseUITimer();
		this.tapMode.SetColor();
	}

	public virtual void Main()
	{
	}
}
