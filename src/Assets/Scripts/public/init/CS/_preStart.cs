/*
 * Forces full screen when the scene starts, then loads the menu scene.
 */
using System;
using UnityEngine;

[Serializable]
public class _preStart : MonoBehaviour
{
	public _preStart()
	{
	}

	public virtual void Start()
	{
		Screen.fullScreen = true;
		Application.LoadLevel("menu");
	}

	public virtual void Main()
	{
	}
}
