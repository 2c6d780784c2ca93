// Stand-in for the RevMob SDK: starts with the Android app id and reaches its listener object by
// name, as the SDK does.
using System;
using System.Collections.Generic;
using UnityEngine;

// The callbacks that this stand-in sends.
public interface IRevMobListener
{
	void AdDidReceive (string revMobAdType);
	void AdDisplayed (string revMobAdType);
}

public class RevMob
{
	string listener;

	public static RevMob Start (Dictionary<string, string> appIds, string gameObjectName)
	{
		Console.WriteLine ("RevMob app " + appIds["Android"]);
		RevMob revmob = new RevMob ();
		revmob.listener = gameObjectName;
		return revmob;
	}

	public RevMobLink CreateAdLink ()
	{
		Send ("AdDidReceive");
		return new RevMobLink (this);
	}

	internal void Send (string callback)
	{
		GameObject o = GameObject.Find (listener);
		if (o)
		{
			o.SendMessage (callback, "link");
		}
	}
}

public class RevMobLink
{
	RevMob revmob;

	internal RevMobLink (RevMob revmob)
	{
		this.revmob = revmob;
	}

	public void Open ()
	{
		revmob.Send ("AdDisplayed");
	}
}
