/*
 * On wake, shows the AdMob banner and logs a Management screen view if Analytics exists.
 */
using UnityEngine;

public class Start_Management : MonoBehaviour
{
	void Start ()
	{
	}

	void Awake ()
	{
		AndroidAdMobController.ShowAd();
		
		if (GoogleAnalytics.instance) 
		{
			GoogleAnalytics.instance.LogScreen("Management");
		}
}
}
