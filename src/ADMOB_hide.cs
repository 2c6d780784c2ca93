/*
 * Hides the AdMob banner as soon as this object wakes.
 */
using UnityEngine;

public class ADMOB_hide : MonoBehaviour 
{

	void Awake () 
	{
		AndroidAdMobController.HideAd();
	}
}
