/*
 * Hides the AdMob banner as soon as this object wakes.
 */
using UnityEngine;

public class AAL_HideAdd : MonoBehaviour 
{
	void Awake () 
	{
		AndroidAdMobController.HideAd();
	}
	
	void Update () {
	
	}
}
