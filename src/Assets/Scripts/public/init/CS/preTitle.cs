/*
 * Runs a coroutine that waits one and a half seconds after the scene starts, then loads the menu
 * scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class preTitle : MonoBehaviour
{
	public preTitle()
	{
	}

	public virtual void Start()
	{
		StartCoroutine(SetLevel());
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator SetLevel()
	{
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("menu");
	}

	public virtual void Main()
	{
	}
}
