/*
 * Drives Host with typed command lines under xUnit and checks what it prints. The constructor
 * sends Console output to a StringWriter and rebuilds the scene, and Click empties that buffer
 * first, so each result holds one command's output ending with the status line from Frames. Start
 * is that line for the untouched scene.
 */
using UnityEngine;
using Xunit;

public class Jobs
{
	const string Start = "Shown: Menu Game Copyright NoAds UIManager Knight; time scale 1\n";
	System.IO.StringWriter output = new ();

	public Jobs ()
	{
		System.Console.SetOut (output);
		Host.Build ();
	}

	string Click (string line)
	{
		output.GetStringBuilder ().Clear ();
		Host.Click (line);
		return output.ToString ();
	}

	[Fact]
	public void SelectionWraps ()
	{
		// From Knight, OnPrevious lands on Mage, the last model, and OnNext then returns to
		// Knight, giving exactly Start.
		Assert.Contains ("UIManager Mage;", Click ("CharacterSelection OnPrevious"));
		Assert.Equal (Start, Click ("CharacterSelection OnNext"));
	}

	[Theory]
	[InlineData ("Home", "Interstitial ad\nLoad scene CharacterSelection\n")]
	[InlineData ("Restart", "Interstitial ad\nLoad level 0\n")]
	public void PauseThenLeave (string method, string said)
	{
		Assert.Contains ("Resume; time scale 0", Click ("Game Pause"));
		Assert.Equal (said + Start, Click ("Game " + method));
	}

	[Fact]
	public void MenuNoticeWaitsScaledTime ()
	{
		Assert.StartsWith ("SFX ButtonStart\nShown", Click ("Menu onCpCancel"));
		Click ("Game Pause");
		Click ("UIManager CloseMenu Menu");
		Assert.DoesNotContain ("Copyright", Click ("UIManager ShowMenu Menu"));
		Assert.Equal (Start, Click ("Game Resume"));
	}

	[Theory]
	[InlineData ("onCpClick Rate MoreGame", "SFX ButtonStart\n")]
	[InlineData ("PrivacyPoliccy RateUs MoreGames", "")]
	public void LinksOpen (string methods, string sound)
	{
		// Each link method gets the argument u and must print Open u, with the ButtonStart sound
		// only for the first group.
		foreach (string method in methods.Split ())
			Assert.Equal (sound + "Open u\n" + Start, Click ("Menu " + method + " u"));
	}

	[Fact]
	public void PlayOpensSelection ()
	{
		Assert.StartsWith ("SFX ButtonStart\nInterstitial ad\nShown: CharacterSelection", Click ("Menu Play"));
	}

	[Fact]
	public void ExitThenQuit ()
	{
		Assert.StartsWith ("SFX ButtonStart\nInterstitial ad\nShown: Menu Game Copyright Exit", Click ("Menu Exit"));
		Assert.StartsWith ("SFX ButtonStart\nQuit\n", Click ("Menu OnYes"));
	}

	[Fact]
	public void NoAdsNeedsPayment ()
	{
		Assert.Equal ("Purchase NoAds refused\n" + Start, Click ("Menu NoAds"));
		Stores.Store.paid = true;
		Assert.Contains ("Copyright UIManager", Click ("Menu NoAds"));
		Assert.StartsWith ("SFX ButtonStart\nShown", Click ("Menu Play"));
		// Store.paid and the PlayerPrefs dictionary are static and Build does not reset them, so
		// they are restored here for the other tests.
		Stores.Store.paid = false;
		PlayerPrefs.SetString ("NoAds", "No");
	}
}
