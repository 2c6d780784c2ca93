// Plays the Unity engine's part: places scripts on objects, sends them Awake, Start and Update,
// taps buttons and answers popups, all from typed lines.
using System;
using UnityEngine;

public static class Player
{
	public static void Main ()
	{
		Application.quit = false;
		AndroidPopUp.open = null;
		// Level 0 of the game: analytics, then the loader that starts AdMob and loads level 1.
		Place ("GoogleAnalytics");
		Place ("AAL_LoadApAndroid");
		string line;
		while (!Application.quit && (line = Console.ReadLine ()) != null)
		{
			string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (AndroidPopUp.open != null)
			{
				AndroidPopUp.open.Press (line);
			}
			else if (words.Length == 2 && words[0] == "press")
			{
				// One tap, as NGUI sends it: press, then release.
				GameObject o = GameObject.Find (words[1]);
				if (o)
				{
					o.SendMessage ("OnPress", true);
					o.SendMessage ("OnPress", false);
				}
			}
			else if (line.Trim () == "frame")
			{
				foreach (GameObject o in GameObject.level.ToArray ())
				{
					o.SendMessage ("Update");
				}
			}
			else if (words.Length > 0)
			{
				Place (words);
			}
		}
	}

	// One object, named after the last script, gets the scripts in order, then Start.
	static void Place (params string[] scripts)
	{
		Type[] types = new Type[scripts.Length];
		for (int i = 0; i < scripts.Length; i++)
		{
			types[i] = typeof (Player).Assembly.GetType (scripts[i]);
			if (types[i] == null || !types[i].IsSubclassOf (typeof (MonoBehaviour)))
			{
				Console.WriteLine ("No script " + scripts[i]);
				return;
			}
		}
		GameObject o = new GameObject (scripts[scripts.Length - 1]);
		foreach (Type type in types)
		{
			// The scene's inspector sets the background material.
			if (o.AddComponent (type) is RefreshMaterial refresh)
			{
				refresh.backgroundMaterial = new Material { name = "background" };
			}
		}
		o.SendMessage ("Start");
	}
}
