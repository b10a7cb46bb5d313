/*
 * On each enable, sends its level to JELevelOfDetailManager, then deactivates its own GameObject
 * at the first Update.
 */
using UnityEngine;

public class JELevelOfDetailSetting : MonoBehaviour 
{
	public JELevelOfDetailObject.LODLevels level = JELevelOfDetailObject.LODLevels.Low;

	void OnEnable() 
	{
		JELevelOfDetailManager.SetDetailLevel(level);
	}

	public void Update()
	{
		this.gameObject.SetActive(false);
	}
}
