/*
 * Button handlers that open URLs and buy ad removal.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Stores;

public class MyCustome_Funtions : MonoBehaviour {



#region Platform

	public void RateUs(string url){
		Application.OpenURL (url);
	}

	public void MoreGames(string url){
		Application.OpenURL (url);
	}

#endregion
	public void NoAds(){
		// Only a true purchase result saves the NoAds flag that the menu checks to hide its
		// button.
		if (Store.Purchase ("NoAds")) {
			PlayerPrefs.SetString ("NoAds", "Yes");
		}
	}
}
