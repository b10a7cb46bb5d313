using System.Collections.Generic;

public static class JELevelOfDetailManager
{
	static JELevelOfDetailObject.LODLevels currentLevel = JELevelOfDetailObject.LODLevels.Ultra;
	static List<JELevelOfDetailObject> objects = new List<JELevelOfDetailObject>();

	public static void Add(JELevelOfDetailObject obj)
	{
		objects.Add(obj);
		Apply(obj);
	}

	public static void Remove(JELevelOfDetailObject obj)
	{
		objects.Remove(obj);
	}

	public static void SetDetailLevel(JELevelOfDetailObject.LODLevels level)
	{
		currentLevel = level;
		for (int i = 0; i < objects.Count; i++)
			Apply(objects[i]);
	}

	static void Apply(JELevelOfDetailObject obj)
	{
		foreach (JELevelOfDetailObject.LevelObjectOrTrigger reaction in obj.reactions)
		{
			bool current = reaction.lodLevel == currentLevel;
			if (reaction.triggerObject != null)
				reaction.triggerObject.SetActive(current);
			if (current)
				reaction.onTrigger.Trigger();
		}
	}
}
