/*
 * Inspector data for an equipment item: its slot group, tag and spawn probability.
 */
using UnityEngine;
public class JEEquipmentItem : MonoBehaviour {

	public enum ItemGroupType {
		Hat,
		Shield,
		Shoulders,
		_LastDoNotUse
	}
	public ItemGroupType item;
	public JETag itemTag;
	[Range(-1.0f,1.0f)]
	public float probability =1.0f;
}
