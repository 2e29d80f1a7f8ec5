/*
 * Shows or hides the menu whose name matches; an unknown name makes Array.Find return null, which
 * throws.
 */
using System;
using UnityEngine;

public class UIManager : MonoBehaviour
{
	public GameObject[] menus;

	public void ShowMenu (string menuName)
	{
		Array.Find (menus, menu => menu.name == menuName).SetActive (true);
	}

	public void CloseMenu (string menuName)
	{
		Array.Find (menus, menu => menu.name == menuName).SetActive (false);
	}
}
