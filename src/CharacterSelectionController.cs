/*
 * Runs a wraparound carousel over the Models array. The model at selectedIndex is the one shown,
 * and OnNext and OnPrevious hide it before showing its neighbour.
 */
using UnityEngine;

public class CharacterSelectionController : MonoBehaviour
{

	public GameObject[] Models;

	[HideInInspector]
	public int selectedIndex;

	public void OnNext ()
	{
		// From the last index this wraps to 0, so with 3 models, index 2 goes to 0.
		if (selectedIndex < Models.Length-1) {
			selectedIndex++;
			Models [selectedIndex - 1].gameObject.SetActive (false);
			Models [selectedIndex].gameObject.SetActive (true);
		} else {
			Models [selectedIndex].gameObject.SetActive (false);
			Models [0].gameObject.SetActive (true);
			selectedIndex = 0;
		}
	}

	public void OnPrevious ()
	{
		// From index 0 this wraps to the last model, so with 3 models it becomes 2.
		if (selectedIndex == 0) {
			selectedIndex = Models.Length - 1;
			Models [0].gameObject.SetActive (false);
			Models [selectedIndex].gameObject.SetActive (true);
		} else {
			Models [selectedIndex].gameObject.SetActive (false);
			selectedIndex--;
			Models [selectedIndex].gameObject.SetActive (true);
		}
	}
}
