using UnityEngine;

public class JEConsumeItem : MonoBehaviour {

	public float healHealth = 100.0f;
	public bool Consume()
	{
		if(SniperHealth.Current.healthBase.MaxHealth == SniperHealth.Current.healthBase.CurrentHealth)
		{
			return false;
		}
		SniperHealth.Current.healthBase.AddHealth(healHealth);
		return true;
	}
}
