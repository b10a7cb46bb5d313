/*
 * Registers itself with JELevelOfDetailManager on Start and removes itself on destroy, carrying an
 * inspector list that pairs each detail level with a trigger object and a trigger interaction.
 */
using System.Collections.Generic;
using UnityEngine;

public class JELevelOfDetailObject : MonoBehaviour 
{	
	public enum LODLevels
	{
		Ultra,
		High,
		Medium,
		Low
	}

	[System.Serializable]
	public class LevelObjectOrTrigger
	{
		public LODLevels lodLevel;
		public GameObject triggerObject;
		public OnTriggerInteraction onTrigger;
	}

	public List<LevelObjectOrTrigger> reactions = new List<LevelObjectOrTrigger>();

	// Use this for initialization
	void Start () 
	{
		JELevelOfDetailManager.Add(this);
	}

	void OnDestroy ()
	{
		JELevelOfDetailManager.Remove(this);
	}
}
