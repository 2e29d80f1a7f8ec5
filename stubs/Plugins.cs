// Stand-ins for the tween plug-in, sound player, ad service and store billing.
using System;
using UnityEngine;

public class Jun_TweenRuntime : MonoBehaviour { }

public static class GlobalAudioPlayer
{
	public static void PlaySFX (string name) => Console.WriteLine ("SFX " + name);
}

public class AdsManager
{
	public static AdsManager Instance = new ();

	public void showInterstatial ()
	{
		if (PlayerPrefs.GetString ("NoAds", "No") != "Yes")
			Console.WriteLine ("Interstitial ad");
	}
}

namespace Stores
{
	public static class Store
	{
		internal static bool paid;

		public static bool Purchase (string product)
		{
			Console.WriteLine ("Purchase " + product + (paid ? " bought" : " refused"));
			return paid;
		}
	}
}
