/*
 * Flashes one of four colour objects on each tap or click, then fades it out. SetBeat activates
 * the object chosen by presentColorNum and sets its sprite alpha to 1. FixedUpdate lowers that
 * alpha each step and hides all four once it is faint. SetColor picks the next colour for later
 * taps.
 */
using System;
using UnityEngine;

[Serializable]
public class tapMode : MonoBehaviour
{
	public GameObject color1;

	public GameObject color2;

	public GameObject color3;

	public GameObject color4;

	private int presentColorNum;

	private bool isBeat;

	private SpriteRenderer colorRender;

	public tapMode()
	{
	}

	public virtual void Start()
	{
		presentColorNum = 1;
		isBeat = false;
		initLight();
	}

	public virtual void initLight()
	{
		color1.SetActive(false);
		color2.SetActive(false);
		color3.SetActive(false);
		color4.SetActive(false);
	}

	public virtual void Update()
	{
		// With no touches the left mouse button is used; otherwise only the start of the first
		// touch counts, so a held finger flashes once.
		if (Input.touchCount < 1)
		{
			if (Input.GetMouseButtonDown(0))
			{
				SetBeat();
			}
		}
		else if (Input.GetTouch(0).phase == TouchPhase.Began)
		{
			SetBeat();
		}
	}

	public virtual void FixedUpdate()
	{
		if (isBeat)
		{
			// Color is a struct, so the value is copied, changed and assigned back. From 1, the
			// alpha falls by 0.08 per step and reaches 0.04 after 12 steps, the first value at or
			// below 0.1.
			Color color = colorRender.color;
			color.a -= 0.08f;
			colorRender.color = color;
			if (colorRender.color.a <= 0.1f)
			{
				initLight();
				isBeat = false;
			}
		}
	}

	public virtual void SetColor()
	{
		presentColorNum++;
		Debug.Log("////////////////// presnet num : " + presentColorNum);
		if (presentColorNum >= 5)
		{
			presentColorNum = 1;
		}
	}

	public virtual void SetBeat()
	{
		Debug.Log("+++++++++++++++++++++++++++++++++++++++++");
		if (presentColorNum == 1)
		{
			Debug.Log("///////////////////// yellow");
			colorRender = (SpriteRenderer)color1.GetComponent(typeof(SpriteRenderer));
			color1.SetActive(true);
			Color color = colorRender.color;
			color.a = 1f;
			colorRender.color = color;
			isBeat = true;
		}
		else if (presentColorNum == 2)
		{
			colorRender = (SpriteRenderer)color2.GetComponent(typeof(SpriteRenderer));
			color2.SetActive(true);
			Color color = colorRender.color;
			color.a = 1f;
			colorRender.color = color;
			isBeat = true;
		}
		else if (presentColorNum == 3)
		{
			colorRender = (SpriteRenderer)color3.GetComponent(typeof(SpriteRenderer));
			color3.SetActive(true);
			Color color = colorRender.color;
			color.a = 1f;
			colorRender.color = color;
			isBeat = true;
		}
		else if (presentColorNum == 4)
		{
			colorRender = (SpriteRenderer)color4.GetComponent(typeof(SpriteRenderer));
			color4.SetActive(true);
			Color color = colorRender.color;
			color.a = 1f;
			colorRender.color = color;
			isBeat = true;
		}
	}

	public virtual void Main()
	{
	}
}
