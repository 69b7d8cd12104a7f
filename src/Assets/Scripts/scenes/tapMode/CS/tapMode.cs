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
			float num = colorRender.color.a - 0.08f;
			Color color = colorRender.color;
			color.a = num;
			Color fadedColor;
			colorRender.color = fadedColor = color;
			if (!(colorRender.color.a > 0.1f))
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
		int num = presentColorNum;
		int num2;
		Color tint1;
		Color tint1Set;
		int num3;
		Color tint2;
		Color tint2Set;
		int num4;
		Color tint3;
		Color tint3Set;
		int num5;
		Color tint4;
		Color tint4Set;
		if (num == 1)
		{
			Debug.Log("///////////////////// yellow");
			colorRender = (SpriteRenderer)color1.GetComponent(typeof(SpriteRenderer));
			color1.SetActive(true);
			num2 = 1;
			tint1 = colorRender.color;
			tint1.a = num2;
			colorRender.color = tint1Set = tint1;
			isBeat = true;
		}
		else if (num == 2)
		{
			colorRender = (SpriteRenderer)color2.GetComponent(typeof(SpriteRenderer));
			color2.SetActive(true);
			num3 = 1;
			tint2 = colorRender.color;
			tint2.a = num3;
			colorRender.color = tint2Set = tint2;
			isBeat = true;
		}
		else if (num == 3)
		{
			colorRender = (SpriteRenderer)color3.GetComponent(typeof(SpriteRenderer));
			color3.SetActive(true);
			num4 = 1;
			tint3 = colorRender.color;
			tint3.a = num4;
			colorRender.color = tint3Set = tint3;
			isBeat = true;
		}
		else if (num == 4)
		{
			colorRender = (SpriteRenderer)color4.GetComponent(typeof(SpriteRenderer));
			color4.SetActive(true);
			num5 = 1;
			tint4 = colorRender.color;
			tint4.a = num5;
			colorRender.color = tint4Set = tint4;
			isBeat = true;
		}
	}

	public virtual void Main()
	{
	}
}
