/*
 * Marks this challenge completed when the current level's completion time is within the limit.
 */
using UnityEngine;
using Assets.Scripts.System.Common;


public class JEChallangeTime : JEChallange {

	public float levelCompletionTime;

	override public void ValidateRequirement ()
	{
	  
      // A time exactly equal to the limit still counts.
      if (GlobalStatistics.CurrentLevel.completionTime <= levelCompletionTime) 
      {
       completed = true;
      }
	}
}
