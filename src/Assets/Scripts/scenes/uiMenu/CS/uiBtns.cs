/*
 * Menu buttons that each load one of the five light scenes by name. Start finds the _ads object
 * and resets timeScale to 1, which carries over into the scenes loaded from here.
 */
using System;
using UnityEngine;

[Serializable]
public class uiBtns : MonoBehaviour
{
	private GameObject ads;

	public uiBtns()
	{
	}

	public virtual void Start()
	{
		ads = GameObject.Find("_ads");
		Time.timeScale = 1f;
	}

	public virtual void Update()
	{
	}

	public virtual void DiscoLight()
	{
		Application.LoadLevel("scene_discoLight");
	}

	public virtual void GlowStick()
	{
		Application.LoadLevel("scene_glowStick");
	}

	public virtual void MoodLight()
	{
		Application.LoadLevel("scene_moodLight");
	}

	public virtual void TapMode()
	{
		Application.LoadLevel("scene_tapMode");
	}

	public virtual void PoliceLight()
	{
		Application.LoadLevel("scene_policeLight");
	}

	public virtual void Main()
	{
	}
}
