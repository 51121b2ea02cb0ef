/*
 * Makes the Image on this object pulse by fading its alpha between 1 and 0 forever, in a coroutine
 * started from Start. Each fade lasts about one second because alpha changes by Time.deltaTime per
 * frame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class OpacityTween : MonoBehaviour 
{
	private bool directionUp;
	private Image img;
	private Color tmpColor;
		
	void Start () 
	{
		img = transform.GetComponent<Image>();
		tmpColor = img.color;
		StartCoroutine(StartTween());
	}
	
	

	void Update () 
	{

	}

	IEnumerator StartTween()
	{
		while(true)
		{
			// directionUp starts false, so the first pass fades out from 1.
			if(directionUp)
			{
				tmpColor.a = 0f;
				img.color = tmpColor;
				float amount = 0f;
				while(amount < 1f)
				{
					yield return new WaitForEndOfFrame();
					tmpColor.a = amount;
					img.color = tmpColor;
					amount+= Time.deltaTime;
				}
				directionUp = !directionUp;
			}
			else
			{
				float amount = 1f;
				while(amount > 0f)
				{
					yield return new WaitForEndOfFrame();
					tmpColor.a = amount;
					img.color = tmpColor;
					amount-= Time.deltaTime;
				}
				directionUp = !directionUp;
			}
		}
	}
}
