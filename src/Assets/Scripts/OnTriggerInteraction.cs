using UnityEngine;

[System.Serializable]
public class OnTriggerInteraction {
	public GameObject[] activate = new GameObject[0];
	public GameObject[] deactivate = new GameObject[0];
}

public static class OnTriggerExtensions {
	public static void Trigger(this OnTriggerInteraction interaction) {
		if(interaction == null)
			return;
		foreach(GameObject go in interaction.activate)
			go.SetActive(true);
		foreach(GameObject go in interaction.deactivate)
			go.SetActive(false);
	}
}
