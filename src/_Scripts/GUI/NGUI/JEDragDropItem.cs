using UnityEngine;

public class JEDragDropItem : MonoBehaviour
{
	public GameObject prefab;
}
