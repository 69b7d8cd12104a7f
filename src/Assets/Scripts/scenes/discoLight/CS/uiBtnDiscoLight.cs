/*
 * Button handlers for the disco light scene. GoMenu shows an interstitial through the _ads object
 * before loading the menu. ToggleBlinkBtn advances the blink state and postpones the auto-hide of
 * the on-screen controls.
 */
using System;
using UnityEngine;

[Serializable]
public class uiBtnDiscoLight : MonoBehaviour
{
	private discoLight discoLight;

	private uiControllerDisco uiControllerDisco;

	private GameObject ads;

	public uiBtnDiscoLight()
	{
	}

	public virtual void Start()
	{
		ads = GameObject.Find("_ads");
		// Both components are fetched from this same GameObject by type name, so they must be
		// attached beside this script.
		this.discoLight = (discoLight)GetComponent("discoLight");
		this.uiControllerDisco = (uiControllerDisco)GetComponent("uiControllerDisco");
	}

	public virtual void GoMenu()
	{
		ads.SendMessage("ShowInterstitial");
		Application.LoadLevel("menu");
	}

	public virtual void ToggleBlinkBtn()
	{
		this.discoLight.ToggleBlink();
		this.uiControllerDisco.IncreaseUITimer();
	}

	public virtual void Main()
	{
	}
}
