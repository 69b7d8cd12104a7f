/*
 * Plays blink states on the Animator of the scene object named lights. It starts at blink1, and
 * each ToggleBlink call moves on to the next state.
 */
using System;
using UnityEngine;

[Serializable]
public class discoLight : MonoBehaviour
{
	public GameObject light1;

	public GameObject light2;

	public GameObject light3;

	public GameObject light4;

	private Animator anim;

	private int presentBlinkNum;

	public discoLight()
	{
	}

	public virtual void Start()
	{
		anim = (Animator)GameObject.Find("lights").GetComponent(typeof(Animator));
		presentBlinkNum = 1;
		anim.Play("blink1");
	}

	public virtual void Update()
	{
	}

	public virtual void ToggleBlink()
	{
		presentBlinkNum++;
		// The count goes from 5 to 6 here and wraps to 1, so only blink1 to blink5 are ever
		// played.
		if (presentBlinkNum >= 6)
		{
			presentBlinkNum = 1;
		}
		anim.Play("blink" + presentBlinkNum);
	}

	public virtual void Main()
	{
	}
}
