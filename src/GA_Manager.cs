/*
 * On wake, logs a Management screen view when an Analytics instance exists.
 */
using UnityEngine;

public class GA_Manager : MonoBehaviour 
{
	void Awake ()
	{

		if (GoogleAnalytics.instance) 
		{
			GoogleAnalytics.instance.LogScreen("Management");
		}
	}
}
