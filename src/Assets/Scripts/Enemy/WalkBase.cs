using UnityEngine;

public class WalkBase : MonoBehaviour
{
}
