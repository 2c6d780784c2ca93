/*
 * On press-down, opens a native rate-us popup with the store page address and a thank-you text.
 * When the popup closes, it reports which button closed it in a native message box.
 */
using UnityEngine;

public class AAL_RateUs : MonoBehaviour 
{
	RevMob revmob;
	string rateUrl = "market://details?id=com.example.xtremekingabdicator";
	string rateText = "If you enjoy our Xtreme King Abdicator, please take a moment to rate it. Thanks for your support!";
	
	protected virtual void OnPress (bool isPressed)
	{
		if (isPressed)
		{
			AndroidRateUsPopUp aNewRatePopup = AndroidRateUsPopUp.Create("Rate Us", rateText , rateUrl);
			
			// setting new event listener
			aNewRatePopup.addEventListener( "complete", OnRatePopUpClose );			
		}
	}
	
	
	void OnRatePopUpClose(CEvent e)
	{
		//removing event listeners
		(e.dispatcher as AndroidRateUsPopUp).removeEventListener( "complete",OnRatePopUpClose );
		
		// Any button title T becomes the message "T button pressed".
		string buttonTitle = e.data.ToString();
		
		AndroidNative.showMessage("Result", buttonTitle + " button pressed");
	}
}
