/*
 * Pause-menu handlers: Pause shows the resume dialogue and freezes game time, and Home, Restart
 * and Resume hide it and set timeScale back to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class My_Game_UI_Controller : MonoBehaviour
{

	public GameObject Resume_Dialogue;
	public Jun_TweenRuntime[] tweens;


	public void Pause(){
		Resume_Dialogue.SetActive (true);
		Time.timeScale = 0;

		if (tweens.Length > 0) {
			foreach (Jun_TweenRuntime tween in tweens) {
				tween.enabled = true;
			}
		}
	}

	public void Home(){
		AdsManager.Instance.showInterstatial ();
		SceneManager.LoadScene ("CharacterSelection");
		// Time.timeScale is global and survives scene loads, so skipping this would leave the next
		// scene frozen.
		Time.timeScale = 1;
		Resume_Dialogue.SetActive (false);
	}
		

	public void Restart(){
		AdsManager.Instance.showInterstatial ();
		Application.LoadLevel (Application.loadedLevel);
		Time.timeScale = 1;
		Resume_Dialogue.SetActive (false);
	}

	public void Resume(){
		Resume_Dialogue.SetActive (false);
		Time.timeScale = 1;
	}
}
