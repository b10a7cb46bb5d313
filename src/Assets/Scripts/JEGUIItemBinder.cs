/*
 * Binds a GUI item slot to GlobalStatistics: Awake registers it under its usage form, then
 * deactivates its object.
 */
using UnityEngine;

public class JEGUIItemBinder : MonoBehaviour {
	public GlobalStatistics.JEItem.UsageForm usage;
	public GlobalStatistics.JEItem.UsableItems item;
	public OnTriggerInteraction onEmpty;
	public OnTriggerInteraction onItems;
	public OnTriggerInteraction onConsumed;


	public UILabel itemNbrLabel;
	public ButtonClicked itemButtonSelection;
	void Awake()
	{
		// A missing reference throws before registration, so that binder is never registered or
		// hidden.
		if(itemNbrLabel == null || itemButtonSelection == null)
		{
			throw new UnityException("Please check the variables on the JEGUIItemBinder-script on "+gameObject.name);
		}
		GlobalStatistics.RegisterBinder(usage,this);
		gameObject.SetActive(false);
	}
}
