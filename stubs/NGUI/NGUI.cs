// Stand-in for NGUI (the Unity UI kit): the widgets and helpers the scripts call.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : MonoBehaviour { }

public class UISprite : MonoBehaviour { }

public class LookAtTarget : MonoBehaviour { }

public class UICamera : MonoBehaviour
{
	public static RaycastHit lastHit;
}

public static class NGUITools
{
	public static float soundVolume = 1f;
	public static float musicVolume = 1f;

	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = new GameObject(prefab.name);
		go.transform.SetParent(parent.transform);
		return go;
	}
}

public class BetterList<T>
{
	readonly List<T> items = new List<T>();

	public int size { get { return items.Count; } }

	public T this[int i] { get { return items[i]; } }

	public void Add(T item)
	{
		items.Add(item);
	}

	public void Clear()
	{
		items.Clear();
	}
}
