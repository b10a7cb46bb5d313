/*
 * Memoizes child-component searches per GameObject: the extension methods add a JESearchCache to
 * the object on first use, and each component type is searched once and then served from
 * dictionaries that are never cleared, so children added or removed later are not reflected.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class JESearchCache : MonoBehaviour
{
	public Dictionary<System.Type, Component> getComponentInChildren = new Dictionary<Type, Component>();
	public Dictionary<System.Type, List<Component>> getComponentsInChildren = new Dictionary<Type, List<Component>>();
	public Dictionary<System.Type, List<Component>> getComponentsInChildrenAll = new Dictionary<Type, List<Component>>();

	public T InternalGetCachedComponentInChildren<T>() where T : Component
	{
		Component r;
		if (!getComponentInChildren.TryGetValue(typeof(T), out r))
		{
			r = gameObject.GetComponentInChildren<T>();
			// A miss is stored as null too, so later calls for that type return null without
			// searching again.
			getComponentInChildren.Add(typeof(T), r);
		}
		if (r == null)
			return default(T);
		return r as T;
	}

	public List<Component> InternalGetCachedComponentsInChildren<T>(bool all = false) where T : Component
	{
		List<Component> r;
		Dictionary<Type, List<Component>> d = getComponentsInChildren;
		// Results with and without inactive children are kept in separate dictionaries so one
		// never answers for the other.
		if (all)
			d = getComponentsInChildrenAll;
		if (!d.TryGetValue(typeof(T), out r))
		{
			r = new List<Component>();
			r.AddRange(gameObject.GetComponentsInChildren<T>(all));
			d.Add(typeof(T), r);
		}

		if (r == null)
			return null;
		return r;
	}
}

public static class JESearchExtension
{
	public static T GetCachedComponentInChildren<T>(this GameObject obj) where T : Component
	{
		JESearchCache cache = obj.GetComponent<JESearchCache>();
		if (cache == null)
			cache = obj.AddComponent<JESearchCache>();

		return cache.InternalGetCachedComponentInChildren<T>();
	}

	public static T[] GetCachedComponentsInChildren<T>(this GameObject obj, bool all = false) where T : Component
	{
		JESearchCache cache = obj.GetComponent<JESearchCache>();
		if (cache == null)
			cache = obj.AddComponent<JESearchCache>();

		List<Component> r = cache.InternalGetCachedComponentsInChildren<T>(all);
		if (r == null)
			return new T[0];

		// Copying into a fresh array means callers can change it without touching the cached list.
		T[] arr = new T[r.Count];
		for (int i = 0; i < r.Count; i++)
		{
			arr[i] = r[i] as T;
		}

		return arr;
	}
}
