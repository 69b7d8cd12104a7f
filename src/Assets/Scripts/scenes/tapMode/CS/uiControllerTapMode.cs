/*
 * Shows two controls and hides uiObject3 at start, then swaps them after three seconds of
 * fixed-step time. btnTapMode calls IncreaseUITimer on its presses to restart the countdown.
 */
using System;
using UnityEngine;

[Serializable]
public class uiControllerTapMode : MonoBehaviour
{
	public GameObject uiObject1;

	public GameObject uiObject2;

	public GameObject uiObject3;

	private float uiTimer;

	public bool isVisible;

	private int uiLimitTime;

	private uiBtnMoodLight uiBtnMoodLight;

	public uiControllerTapMode()
	{
	}

	public virtual void Start()
	{
		this.uiBtnMoodLight = (uiBtnMoodLight)GetComponent("uiBtnMoodLight");
		uiLimitTime = 3;
		DisplayOnMenu();
	}

	public virtual void Update()
	{
	}

	public virtual void FixedUpdate()
	{
		uiTimer += Time.fixedDeltaTime;
		if (uiTimer >= uiLimitTime)
		{
			DisplayOffMenu();
		}
	}

	public virtual void DisplayOnMenu()
	{
		uiObject1.SetActive(true);
		uiObject2.SetActive(true);
		uiObject3.SetActive(false);
		uiTimer = 0f;
		isVisible = true;
	}

	public virtual void DisplayOffMenu()
	{
		uiObject1.SetActive(false);
		uiObject2.SetActive(false);
		uiObject3.SetActive(true);
		uiTimer = 0f;
		isVisible = false;
	}

	public virtual void IncreaseUITimer()
	{
		// FixedUpdate resets the timer when it reaches 3, so it is below 3 here and subtracting 5
		// always clamps to 0. For example, 2.9 gives -2.1, then 0.
		uiTimer -= 5f;
		if (uiTimer <= 0f)
		{
			uiTimer = 0f;
		}
	}

	public virtual void Main()
	{
	}
}
