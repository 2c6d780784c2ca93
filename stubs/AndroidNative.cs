// Stand-in for the Android Native plugin: native popups that wait for a typed button, and
// messages printed as they would be shown.
using System;
using System.Collections.Generic;
using UnityEngine;

public class CEvent
{
	public object dispatcher;
	public object data;
}

public enum AndroidDialogResult
{
	YES,
	NO
}

public abstract class AndroidPopUp
{
	// The popup created last, open until one of its buttons is pressed.
	public static AndroidPopUp open;

	string[] buttons;
	Dictionary<string, Action<CEvent>> listeners = new Dictionary<string, Action<CEvent>> ();

	protected AndroidPopUp (string title, string message, params string[] buttons)
	{
		this.buttons = buttons;
		Console.WriteLine (title + ": " + message + " [" + string.Join ("/", buttons) + "]");
		open = this;
	}

	public void addEventListener (string eventName, Action<CEvent> handler)
	{
		listeners[eventName] = listeners.GetValueOrDefault (eventName) + handler;
	}

	public void removeEventListener (string eventName, Action<CEvent> handler)
	{
		listeners[eventName] = listeners.GetValueOrDefault (eventName) - handler;
	}

	// The player hands each typed line to the open popup; case is ignored.
	public void Press (string line)
	{
		string button = Array.Find (buttons, b => b.Equals (line.Trim (), StringComparison.OrdinalIgnoreCase));
		if (button == null)
		{
			Console.WriteLine ("Buttons: " + string.Join ("/", buttons));
			return;
		}
		open = null;
		CEvent e = new CEvent ();
		e.dispatcher = this;
		e.data = Result (button);
		listeners.GetValueOrDefault ("complete")?.Invoke (e);
	}

	protected abstract object Result (string button);
}

public class AndroidDialog : AndroidPopUp
{
	AndroidDialog (string title, string message) : base (title, message, "Yes", "No")
	{
	}

	public static AndroidDialog Create (string title, string message)
	{
		return new AndroidDialog (title, message);
	}

	protected override object Result (string button)
	{
		return (int) (button == "Yes" ? AndroidDialogResult.YES : AndroidDialogResult.NO);
	}
}

public class AndroidRateUsPopUp : AndroidPopUp
{
	string url;

	AndroidRateUsPopUp (string title, string message, string url) : base (title, message, "Rate", "Later")
	{
		this.url = url;
	}

	public static AndroidRateUsPopUp Create (string title, string message, string url)
	{
		return new AndroidRateUsPopUp (title, message, url);
	}

	// Rate opens the store from the popup itself; the title of the pressed button is the data.
	protected override object Result (string button)
	{
		if (button == "Rate")
		{
			Application.OpenURL (url);
		}
		return button;
	}
}

public static class AndroidNative
{
	public static void showMessage (string title, string message)
	{
		Console.WriteLine (title + ": " + message);
	}
}
