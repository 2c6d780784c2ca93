/*
 * On press-down, opens another app's store page and then quits this application.
 */
using UnityEngine;

public class AAL_HotLanderLi : MonoBehaviour 
{
	protected virtual void OnPress (bool isPressed)
	{
		if (isPressed)
		{
			Application.OpenURL("market://details?id=com.example.hotlander");
			Application.Quit();
		}
	}
	
	public void Start ()
	{
		
	}
}
