/*
 * Button handlers for the glow stick scene. They advance the glow stick's colour or blink number,
 * postpone the auto-hide of the controls and apply the change. GoMenu shows an interstitial before
 * loading the menu.
 */
using System;
using UnityEngine;

[Serializable]
public class glowStickBtns : MonoBehaviour
{
	private glowStick glowStick;

	private uiController uiController;

	private GameObject ads;

	public glowStickBtns()
	{
	}

	public virtual void Start()
	{
		ads = GameObject.Find("_ads");
		this.glowStick = (glowStick)GetComponent("glowStick");
		this.uiController = (uiController)GetComponent("uiController");
	}

	public virtual void GoMenu()
	{
		ads.SendMessage("ShowInterstitial");
		Application.LoadLevel("menu");
	}

	public virtual void toggleColor()
	{
		this.glowStick.presentObjectNum++;
		// Colour numbers run from 1 to 6; 6 becomes 7 here and wraps to 1, which selects yellow
		// again.
		if (this.glowStick.presentObjectNum >= 7)
		{
			this.glowStick.presentObjectNum = 1;
		}
		this.uiController.IncreaseUITimer();
		this.glowStick.SetPresentObject();
	}

	public virtual void toggleBlink()
	{
		this.glowStick.presentBlinkNum++;
		if (this.glowStick.presentBlinkNum >= 6)
		{
			this.glowStick.presentBlinkNum = 1;
		}
		this.uiController.IncreaseUITimer();
		this.glowStick.SetPresentObjectWithBlink();
	}

	public virtual void Main()
	{
	}
}
