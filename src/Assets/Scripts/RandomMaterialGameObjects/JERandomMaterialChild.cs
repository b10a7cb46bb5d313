/*
 * Caches this object's MeshRenderer, or else its SkinnedMeshRenderer, on Awake.
 */
using UnityEngine;
using System.Collections.Generic;

public class JERandomMaterialChild : MonoBehaviour 
{
	public Renderer renderer;
	public List<Material> materialsForRenderer = new List<Material>();


	void Awake()
	{
		// This overwrites any renderer assigned in the inspector, and the field stays null if
		// neither type exists.
		renderer = this.gameObject.GetComponent<MeshRenderer>();
		if(renderer == null)
		{
			renderer = this.gameObject.GetComponent<SkinnedMeshRenderer>();
		}
	}
}
