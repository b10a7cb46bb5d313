using UnityEngine;

public class JEBackButton : MonoBehaviour
{
	//
	// when I click on the button, I want a notification to set off also telling others that the BackButton has been clicked
	// Monobehaviours will listen to this, and apply their code
	//
	public delegate void NotificationStatus (JEBackButton sender);
	public NotificationStatus OnFullButtonClick;

	public void OnClick()
	{
		// Listeners are notified before JEGUIButtonManager.Back() runs; with no subscribers the
		// notification is skipped.
		if(this.OnFullButtonClick != null)
			this.OnFullButtonClick(this);
		
		JEGUIButtonManager.Back ();
		
		Debug.Log ("Backbutton pressed - stepping back");
	}
}
