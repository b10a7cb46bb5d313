using UnityEngine;
///-----------
/// <summary>
/// Attaching this script to an object turns it into a valid drop surface.
/// </summary>
	[AddComponentMenu("NGUI/Examples/JE Drag and Drop Surface")]
	public class JEDragDropSurface : MonoBehaviour
	{
		public bool rotatePlacedObject = false;
		public bool replaceOnNewItem = true;
		
		void OnDrop (GameObject go)
		{
			JEDragDropItem ddi = go.GetComponent<JEDragDropItem>();
			
			// Drops without a JEDragDropItem are ignored and left intact.
			if (ddi != null)
			{
				GameObject child = NGUITools.AddChild(gameObject, ddi.prefab);
				Transform t = child.transform;
				t.position = UICamera.lastHit.point;
	
				if (rotatePlacedObject)
					t.rotation = Quaternion.LookRotation(UICamera.lastHit.normal) * Quaternion.Euler(90f, 0f, 0f);

				// The dragged object is removed only after its prefab copy is placed at the hit
				// point.
				Destroy (go);
			}
		}
	}
