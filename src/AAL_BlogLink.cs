/*
 * On press-down only, opens an external web page and, if an Analytics instance exists, logs the
 * visit as a screen.
 */
using UnityEngine;

public class AAL_BlogLink : MonoBehaviour 
{
	
	protected virtual void OnPress (bool isPressed)
	{
		if (isPressed)
		{
			Application.OpenURL("http://studio-blog.example/");
			
			if (GoogleAnalytics.instance) 
			{
				GoogleAnalytics.instance.LogScreen("Link to Blog");
			}
		}
	}
	
	public void Start ()
	{
		
	}
}
