using UnityEngine;

public class ButtonClicked : MonoBehaviour
{
}
