// Stand-in for the Unity engine: the members that the scripts call, and the few that the player
// needs to place objects and send them Unity's messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Unity's test for a live object: true when not null.
		public static implicit operator bool (Object o)
		{
			return !ReferenceEquals (o, null);
		}
	}

	public class Material : Object
	{
	}

	public class Texture2D : Object
	{
	}

	public class GameObject : Object
	{
		// The objects of the loaded level.
		public static List<GameObject> level = new List<GameObject> ();

		List<MonoBehaviour> components = new List<MonoBehaviour> ();

		public GameObject (string name)
		{
			this.name = name;
			level.Add (this);
		}

		public static GameObject Find (string name)
		{
			return level.Find (o => o.name == name);
		}

		public MonoBehaviour AddComponent (Type type)
		{
			MonoBehaviour c = (MonoBehaviour) Activator.CreateInstance (type);
			c.gameObject = this;
			c.name = name;
			components.Add (c);
			c.Call ("Awake", null);
			return c;
		}

		public T GetComponent<T> ()
		{
			foreach (MonoBehaviour c in components)
			{
				if (c is T found)
				{
					return found;
				}
			}
			return default (T);
		}

		// Unity's messages: each component that has the method gets it, private ones too.
		public void SendMessage (string methodName, object value = null)
		{
			foreach (MonoBehaviour c in components.ToArray ())
			{
				c.Call (methodName, value);
			}
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}

		internal void Call (string methodName, object value)
		{
			MethodInfo m = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
			{
				m.Invoke (this, m.GetParameters ().Length == 0 ? null : new object[] { value });
			}
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class Application
	{
		// Set by Quit: the player stops reading, as the app closes.
		public static bool quit;

		public static void LoadLevel (int index)
		{
			Console.WriteLine ("LoadLevel " + index);
			GameObject.level.Clear ();
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("OpenURL " + url);
		}

		public static void Quit ()
		{
			Console.WriteLine ("Quit");
			quit = true;
		}
	}
}
