/*
 * Exposes a text manager through a static field set in Awake and cleared in OnDestroy, and gathers
 * the text displays that register as chat participants.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Assets.Scripts.GUI.NGUI
{
	public class JETextManager : MonoBehaviour {

		public static JETextManager instance = null;
	
		List<JETextDisplay> mParticipants = new List<JETextDisplay>();
		
		public string[] chatMessages;
		
		public LookAtTarget cameraLookAt;
		
		int mCurrentMessage = 0;
		int mCurrentChatter = 0;
		
		bool mDisplay = false; 
		
		void Awake()
		{
			instance = this;
		}
		
		void OnDestroy()
		{
			instance = null;
		}

		/// <summary>
		/// Duplicates are not checked, so a display registered twice appears twice in the list.
		/// </summary>
		public void AddParticipant(JETextDisplay participant)
		{
			mParticipants.Add(participant);
		}
		

		// Update is called once per frame
		void Update () {
		
		}
	}
}
