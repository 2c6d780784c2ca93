/*
 * Starts RevMob in Awake with the per-platform app IDs and this GameObject's name, creates an ad
 * link in Start, and opens that link on press-down. Unity runs Awake before Start, so revmob is
 * set before the link is made.
 */
using UnityEngine;
using System.Collections.Generic;

public class AAL_MoreGames : MonoBehaviour, IRevMobListener 
{
	private static readonly  Dictionary<string, string> REVMOB_APP_IDS = new Dictionary<string, string>()
	{
		{"Android", "YOUR_REVMOB_APP_ID"},
		{"IOS", "none"}
	};
	
	private RevMobLink link;
	private RevMob revmob;
	
	protected virtual void OnPress (bool isPressed)
	{
		if (isPressed)
		{
			link.Open();
		}
	}
	
	public void Start()
	{
		// This needs revmob from Awake, and link stays null until this runs.
		link = revmob.CreateAdLink();
	}

	public void Awake()
	{
		revmob = RevMob.Start(REVMOB_APP_IDS, gameObject.name);
	}

	#region IRevMobListener implementation
	
	/// <summary>
	/// Each RevMob callback in this region only writes a log line.
	/// </summary>
	public void AdDidReceive(string revMobAdType)
	{
		Debug.Log("Ad did receive.");
	}
	
	public void AdDidFail(string revMobAdType)
	{
		Debug.Log("Ad did fail.");
	}

	public void AdDisplayed(string revMobAdType)
	{
		Debug.Log("Ad displayed.");
	}

	public void UserClickedInTheAd(string revMobAdType)
	{
		Debug.Log("Ad clicked.");
	}

	public void UserClosedTheAd(string revMobAdType)
	{
		Debug.Log("Ad closed.");
	}
	
	public void InstallDidReceive(string message)
	{
		Debug.Log("Install received");
	}
	
	public void InstallDidFail(string message)
	{
		Debug.Log("Install not received");
	}
	

	#endregion
}
