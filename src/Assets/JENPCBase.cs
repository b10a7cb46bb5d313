using UnityEngine;

public class JENPCBase : MonoBehaviour
{
}
