/*
 * On wake, hides the AdMob banner and logs a Main Menu screen view when Analytics is present.
 */
using UnityEngine;

public class Start_MainMenu : MonoBehaviour 
{
	void Awake ()
	{
		AndroidAdMobController.HideAd();
		
		if (GoogleAnalytics.instance) 
		{
			GoogleAnalytics.instance.LogScreen("Main Menu");
		}
		
	}
}
