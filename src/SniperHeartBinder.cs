/*
 * Groups five heart interactions with a hidden, code-set state index.
 */
using UnityEngine;

public class SniperHeartBinder : MonoBehaviour {
	public OnTriggerInteraction onFull, onHalf,onFullBeating,onHalfBeating,onBrokenHeart;

	[HideInInspector] public int currentState=0;
}
