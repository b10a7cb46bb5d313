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

	public int GetTurnScore() {
		int ret=tempScore;
		tempScore=0;
		return ret;
	}

	// Update is called once per frame
	void Update() {
		if (inEffect) {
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
