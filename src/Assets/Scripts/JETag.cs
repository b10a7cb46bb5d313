using UnityEngine;

public class JETag : MonoBehaviour {
}
