/*
 * Shows the AdMob banner as soon as this object wakes.
 */
using UnityEngine;

public class ADMOB_Show : MonoBehaviour 
{

	void Awake () 
	{
		AndroidAdMobController.ShowAd();
	}
}
