using System.Collections.Generic;
using UnityEngine;

public class JEGUIButtonManager : MonoBehaviour
{
	public List<GameObject> menus = new List<GameObject>();

	private static JEGUIButtonManager buttonManager;

	void Awake()
	{
		buttonManager = this;
	}

	public static void Back()
	{
		if (buttonManager == null || buttonManager.menus.Count < 2)
			return;

		List<GameObject> menus = buttonManager.menus;
		menus[menus.Count - 1].SetActive(false);
		menus.RemoveAt(menus.Count - 1);
		menus[menus.Count - 1].SetActive(true);
	}
}
