/*
 * At startup, starts AdMob banners with the ad unit ID, then loads scene index 1.
 */
using UnityEngine;

public class AAL_LoadApAndroid : MonoBehaviour 
{
	private const string MY_AD_UNIT_ID = "YOUR_ADMOB_AD_UNIT_ID";
	
	void Start () {
		// Start Admob for banners
		
		AndroidAdMobController.StartAdMob(MY_AD_UNIT_ID, 80);
		Application.LoadLevel(1);

	}
}
