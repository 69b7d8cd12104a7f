/*
 * Returns from the police light scene to the menu after sending ShowInterstitial to the _ads
 * object. Start also fetches two sibling components by type name.
 */
using System;
using UnityEngine;

[Serializable]
public class uiBtnPoliceLight : MonoBehaviour
{
	private policeLight policeLight;

	private uiControllerPolice uiControllerPolice;

	private GameObject ads;

	public uiBtnPoliceLight()
	{
	}

	public virtual void Start()
	{
		ads = GameObject.Find("_ads");
		this.policeLight = (policeLight)GetComponent("policeLight");
		this.uiControllerPolice = (uiControllerPolice)GetComponent("uiControllerPolice");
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
