using UnityEngine;
using System.Collections;

public class My_UI_Controller : MonoBehaviour
{
	public GameObject Exit_Dialogue;
	public GameObject Loading;
	public GameObject cpDlg;

	public Jun_TweenRuntime[] tweens;
	public GameObject noAdsBtn;

	void OnEnable(){

		StartCoroutine (CpWait ());
		foreach (Jun_TweenRuntime tween in tweens) {
			tween.enabled = true;
		}
		if (PlayerPrefs.GetString ("NoAds", "No") == "Yes") {
			noAdsBtn.SetActive (false);
		}
	}

	void Update ()
	{
		// Checked every frame so the button also hides after a purchase made while the menu is
		// open.
		if (PlayerPrefs.GetString ("NoAds", "No") == "Yes") {
			noAdsBtn.SetActive (false);
		}
	}

	IEnumerator CpWait ()
	{
		// WaitForSeconds counts scaled time, so this delay stalls while timeScale is 0.
		yield return new WaitForSeconds (0.6f);
		cpDlg.SetActive (true);
	}

	#region Copyright Clicks
	public void onCpClick (string urlToOpen)
	{
		GlobalAudioPlayer.PlaySFX ("ButtonStart");
		Application.OpenURL (urlToOpen);
	}

	public void onCpCancel ()
	{
		GlobalAudioPlayer.PlaySFX ("ButtonStart");
		cpDlg.SetActive (false);
	}

	#endregion

	public void Play ()
	{
		UIManager UM = GameObject.FindObjectOfType<UIManager> ();
		UM.ShowMenu ("CharacterSelection");
		UM.CloseMenu ("Menu");
		GlobalAudioPlayer.PlaySFX ("ButtonStart");
		AdsManager.Instance.showInterstatial();
	}

	public void PrivacyPoliccy (string url)
	{
		Application.OpenURL (url);
	}

	public void Exit ()
	{
		Exit_Dialogue.SetActive (true);
		GlobalAudioPlayer.PlaySFX ("ButtonStart");
		AdsManager.Instance.showInterstatial();
	}

	public void OnYes ()
	{
		GlobalAudioPlayer.PlaySFX ("ButtonStart");
		Application.Quit ();
	}

	public void Rate (string url)
	{
		GlobalAudioPlayer.PlaySFX ("ButtonStart");
		Application.OpenURL (url);
	}

	public void MoreGame (string url)
	{
		GlobalAudioPlayer.PlaySFX ("ButtonStart");
		Application.OpenURL (url);
	}
}
