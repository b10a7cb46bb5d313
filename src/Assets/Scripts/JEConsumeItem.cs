/*
 * Heals the current sniper by healHealth and returns whether the item was used, refusing at
 * exactly full health.
 */
using UnityEngine;

public class JEConsumeItem : MonoBehaviour {

	public float healHealth = 100.0f;
	public bool Consume()
	{
		if(SniperHealth.Current.healthBase.maxHealth == SniperHealth.Current.healthBase.currentHealth)
		{
			return false;
		}
		SniperHealth.Current.healthBase.AddHealth(healHealth);
		return true;
	}
}
