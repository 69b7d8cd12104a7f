/*
 * Shows one of six glow stick objects at a time and plays a blink state on its Animator.
 * presentObjectNum (1 to 6) picks the object and presentBlinkNum (1 to 5) picks the state.
 * glowStickBtns advances these numbers, then calls SetPresentObject to switch objects or
 * SetPresentObjectWithBlink to change only the animation. Start hides all six and shows yellow.
 */
using System;
using UnityEngine;

[Serializable]
public class glowStick : MonoBehaviour
{
	private GameObject presentObject;

	public int presentObjectNum;

	public int presentBlinkNum;

	private Animator anim;

	public GameObject blue;

	public GameObject green;

	public GameObject purple;

	public GameObject red;

	public GameObject white;

	public GameObject yellow;

	public glowStick()
	{
	}

	public virtual void Start()
	{
		// timeScale carries across scene loads, so it is set back to 1 here for animation and
		// fixed-step timers.
		Time.timeScale = 1f;
		presentObjectNum = 1;
		presentBlinkNum = 1;
		InitGlowStick();
		yellow.SetActive(true);
		presentObject = yellow;
	}

	public virtual void Update()
	{
	}

	public virtual void InitGlowStick()
	{
		blue.SetActive(false);
		green.SetActive(false);
		purple.SetActive(false);
		red.SetActive(false);
		white.SetActive(false);
		yellow.SetActive(false);
	}

	/// <summary>
	/// Maps 1 to yellow, 2 red, 3 green, 4 blue, 5 purple and 6 white. It hides all six, activates
	/// the chosen one and plays the current blink state on it, so the blink choice survives a
	/// colour change. Other numbers change nothing.
	/// </summary>
	public virtual void SetPresentObject()
	{
		Debug.Log("///////////////// presentObjectNum = " + presentObjectNum);
		if (presentObjectNum == 1)
		{
			Debug.Log(">>>>>>>>>>>>> 1");
			InitGlowStick();
			yellow.SetActive(true);
			anim = (Animator)yellow.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
			presentObject = yellow;
		}
		else if (presentObjectNum == 2)
		{
			Debug.Log(">>>>>>>>>>>>> 2");
			InitGlowStick();
			red.SetActive(true);
			anim = (Animator)red.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
			presentObject = red;
		}
		else if (presentObjectNum == 3)
		{
			Debug.Log(">>>>>>>>>>>>> 3");
			InitGlowStick();
			green.SetActive(true);
			anim = (Animator)green.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
			presentObject = green;
		}
		else if (presentObjectNum == 4)
		{
			Debug.Log(">>>>>>>>>>>>> 4");
			InitGlowStick();
			blue.SetActive(true);
			anim = (Animator)blue.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
			presentObject = blue;
		}
		else if (presentObjectNum == 5)
		{
			Debug.Log(">>>>>>>>>>>>> 5");
			InitGlowStick();
			purple.SetActive(true);
			anim = (Animator)purple.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
			presentObject = purple;
		}
		else if (presentObjectNum == 6)
		{
			Debug.Log(">>>>>>>>>>>>> 6");
			InitGlowStick();
			white.SetActive(true);
			anim = (Animator)white.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
			presentObject = white;
		}
	}

	/// <summary>
	/// Replays the animation on the object for presentObjectNum without changing which object is
	/// active, so that object should already be the one shown.
	/// </summary>
	public virtual void SetPresentObjectWithBlink()
	{
		if (presentObjectNum == 1)
		{
			Debug.Log("-------------1--");
			anim = (Animator)yellow.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
		}
		else if (presentObjectNum == 2)
		{
			Debug.Log("--------------2-");
			anim = (Animator)red.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
		}
		else if (presentObjectNum == 3)
		{
			Debug.Log("--------------3-");
			anim = (Animator)green.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
		}
		else if (presentObjectNum == 4)
		{
			anim = (Animator)blue.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
		}
		else if (presentObjectNum == 5)
		{
			anim = (Animator)purple.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
		}
		else if (presentObjectNum == 6)
		{
			anim = (Animator)white.GetComponent(typeof(Animator));
			anim.Play(GetAnimName());
		}
	}

	public virtual string GetAnimName()
	{
		// For example, presentBlinkNum 3 gives blink3; values outside 1 to 5 return null.
		return presentBlinkNum == 1 ? "blink1" : presentBlinkNum == 2 ? "blink2" : presentBlinkNum == 3 ? "blink3" : presentBlinkNum == 4 ? "blink4" : presentBlinkNum == 5 ? "blink5" : null;
	}

	public virtual void Main()
	{
	}
}
