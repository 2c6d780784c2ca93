// Stand-in for the Google Analytics plugin: a scene object that prints each screen hit.
using System;
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
	public static GoogleAnalytics instance;

	void Awake ()
	{
		instance = this;
	}

	public void LogScreen (string title)
	{
		Console.WriteLine ("GA screen " + title);
	}
}
