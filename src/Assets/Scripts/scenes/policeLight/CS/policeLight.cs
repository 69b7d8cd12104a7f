/*
 * Starts the policeLight state on the Animator of the scene object named light when the scene
 * begins.
 */
using System;
using UnityEngine;

[Serializable]
public class policeLight : MonoBehaviour
{
	private Animator anim;

	public policeLight()
	{
	}

	public virtual void Start()
	{
		anim = (Animator)GameObject.Find("light").GetComponent(typeof(Animator));
		anim.Play("policeLight");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
