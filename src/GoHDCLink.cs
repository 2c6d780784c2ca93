/*
 * On press-down, opens another app's store page and, if an Analytics instance exists, logs the
 * visit as a screen view.
 */
using UnityEngine;

public class GoHDCLink : MonoBehaviour 
{
	
	protected virtual void OnPress (bool isPressed)
	{
		if (isPressed)
		{
			Application.OpenURL("market://details?id=com.example.hotdateclub");
			if (GoogleAnalytics.instance) 
			{
				GoogleAnalytics.instance.LogScreen("Link to Hearts Date Club Download Page");
			}
		}
	}
	
	void Start () 
	{
	
	}
}
