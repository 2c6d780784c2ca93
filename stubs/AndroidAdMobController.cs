// Stand-in for the AdMob banner plugin: keeps the banner's unit id and prints what the banner does.
using System;

public static class AndroidAdMobController
{
	static string unitId;

	public static void StartAdMob (string adUnitId, int gravity)
	{
		unitId = adUnitId;
		Console.WriteLine ("AdMob banner " + adUnitId + " at gravity " + gravity);
	}

	public static void ShowAd ()
	{
		Console.WriteLine (unitId == null ? "AdMob not started" : "AdMob banner shown");
	}

	public static void HideAd ()
	{
		Console.WriteLine (unitId == null ? "AdMob not started" : "AdMob banner hidden");
	}
}
