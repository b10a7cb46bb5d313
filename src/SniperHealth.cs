using UnityEngine;

public class SniperHealth : MonoBehaviour {
	public static SniperHealth Current;

	public JEHealth healthBase;

	void Awake() {
		Current = this;
	}
}
