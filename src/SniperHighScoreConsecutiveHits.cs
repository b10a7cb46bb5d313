/*
 * Banks a bonus for each hit of one target type once a streak threshold is met; each hit restarts
 * a timer whose expiry ends the streak.
 */
using UnityEngine;

public class SniperHighScoreConsecutiveHits : MonoBehaviour {

	public int consecutiveHits;
	int cHits=0;
	public Globals.TargetType targetType;
	public float hitScoreBonus, hitScoreModifier=1f, timeout = 1f;
	float cTimeout;
	public bool inEffect=false;

	public GameObject activitateOnTargetReached;

	int tempScore=0;

	// Use this for initialization
	void Start() {
	}

	/// <summary>
	/// Returns the bonus banked since the last call and clears it.
	/// </summary>
	public int GetTurnScore() {
		int ret=tempScore;
		tempScore=0;
		return ret;
	}

	public void Hit(Globals.TargetType type) {
		if (type!=targetType) {
			return;
		}
		cHits++;
		cTimeout=timeout;
		inEffect=true;
		if (cHits>=consecutiveHits) {
			tempScore+=(int)(hitScoreBonus*hitScoreModifier);
			if (activitateOnTargetReached!=null) {
				activitateOnTargetReached.SetActive(true);
			}
		}
	}

	// Update is called once per frame
	void Update() {
		if (inEffect) {
			// Checked before decrementing, so the reset happens a frame after the timer crosses
			// zero.
			if (cTimeout<=0f) {
				cHits=0;
				inEffect=false;
				if (activitateOnTargetReached!=null) {
					activitateOnTargetReached.SetActive(false);
				}
			}
			cTimeout-=Time.deltaTime;
		}
	}
}
