using UnityEngine;

public abstract class JEChallange : MonoBehaviour {

	public bool completed;

	public abstract void ValidateRequirement ();
}
