using UnityEngine;

namespace Assets.Scripts.GUI.NGUI
{
	public class JETextDisplay : MonoBehaviour {
	}
}
