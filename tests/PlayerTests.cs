// Runs the player on typed input and checks the lines it prints, in order.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PlayerTests
{
	/// <summary>
	/// Every run prints these two lines first, because Main places the loader before it reads any
	/// input.
	/// </summary>
	static readonly string[] boot = { "AdMob banner YOUR_ADMOB_AD_UNIT_ID at gravity 80", "LoadLevel 1" };

	static string[] Output (Action run)
	{
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		run ();
		// Splitting on newline with RemoveEmptyEntries drops the empty piece after the final
		// newline, so only printed lines are compared.
		return output.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	static void Check (string input, params string[] expected)
	{
		Console.SetIn (new StringReader (input));
		// The whole output must match in order, so any extra or missing line fails the test.
		Assert.Equal ([.. boot, .. expected], Output (Player.Main));
	}

	[Fact]
	public void StartBootsLevelZero ()
	{
		// Empty input makes ReadLine return null at once, so only the boot lines appear.
		Check ("");
	}

	[Fact]
	public void ScreensShowOrHideTheBannerAndLogTheirScreen ()
	{
		Check ("Start_MainMenu\nStart_Management\nGA_Manager\nADMOB_Show\nADMOB_hide\nAAL_HideAdd\n",
			"AdMob banner hidden", "GA screen Main Menu",
			"AdMob banner shown", "GA screen Management",
			"GA screen Management",
			"AdMob banner shown", "AdMob banner hidden", "AdMob banner hidden");
	}

	[Fact]
	public void BackToMainMenuLoadsLevelOneOnYesOnly ()
	{
		const string dialog = "Exit: Back to Main Menu? [Yes/No]";
		// While a popup is open, each typed line goes to Press instead of placing a script, so
		// "no" and "yes" answer the dialog; case is ignored.
		Check ("AAL_BackToMM\npress AAL_BackToMM\nno\npress AAL_BackToMM\nyes\n",
			dialog, "No button pressed", dialog, "Yes button pressed", "LoadLevel 1");
	}

	[Fact]
	public void QuitButtonLoadsLevelThreeOnYes ()
	{
		Check ("AAL_QuitButton\npress AAL_QuitButton\nyes\n",
			"Exit the King Abdicator?: Do you want to abdicate that easy? [Yes/No]", "Yes button pressed", "LoadLevel 3");
	}

	[Fact]
	public void RealQuitQuitsOnYesAndEndsThePlayer ()
	{
		const string dialog = "Abdicate forever?: You know abdicating is losing, right?? [Yes/No]";
		// Quit sets Application.quit, so Main stops reading and the trailing GA_Manager is never
		// placed and prints nothing.
		Check ("AAL_RealQuitButton\npress AAL_RealQuitButton\nno\npress AAL_RealQuitButton\nyes\nGA_Manager\n",
			dialog, dialog, "Quit");
	}

	[Fact]
	public void RateUsOpensTheStoreOnRateOnlyAndShowsTheButton ()
	{
		const string popup = "Rate Us: If you enjoy our Xtreme King Abdicator, please take a moment to rate it. Thanks for your support! [Rate/Later]";
		Check ("AAL_RateUs\npress AAL_RateUs\nrate\npress AAL_RateUs\nlater\n",
			popup, "OpenURL market://details?id=com.example.xtremekingabdicator", "Result: Rate button pressed",
			popup, "Result: Later button pressed");
	}

	[Fact]
	public void MoreGamesStartsRevMobAndOpensTheLink ()
	{
		Check ("AAL_MoreGames\npress AAL_MoreGames\n",
			"RevMob app YOUR_REVMOB_APP_ID", "Ad did receive.", "Ad displayed.");
	}

	[Fact]
	public void LinksOpenOncePerTapAndLogTheirScreen ()
	{
		Check ("AAL_BlogLink\nGoHDCLink\npress AAL_BlogLink\npress GoHDCLink\nAAL_HotLanderLi\npress AAL_HotLanderLi\n",
			"OpenURL http://studio-blog.example/", "GA screen Link to Blog",
			"OpenURL market://details?id=com.example.hotdateclub", "GA screen Link to Hearts Date Club Download Page",
			"OpenURL market://details?id=com.example.hotlander", "Quit");
	}

	[Fact]
	public void LinkWithoutAnalyticsStillOpens ()
	{
		// Other tests leave the instance set from GoogleAnalytics.Awake, so it is cleared here;
		// the object is built directly, so no boot lines are printed.
		GoogleAnalytics.instance = null;
		GameObject link = new GameObject ("link");
		link.AddComponent (typeof (AAL_BlogLink));
		Assert.Equal (["OpenURL http://studio-blog.example/"], Output (() => link.SendMessage ("OnPress", true)));
	}

	[Fact]
	public void BackgroundIsRedrawnEachFrame ()
	{
		// Both scripts go on one object named RefreshMaterial, UITexture first; each "frame" sends
		// Update to every object, giving one redraw line per frame.
		Check ("UITexture RefreshMaterial\nframe\nframe\n",
			"RefreshMaterial redrawn with background", "RefreshMaterial redrawn with background");
	}
}
