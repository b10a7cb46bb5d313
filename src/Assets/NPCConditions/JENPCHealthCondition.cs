using Assets.Scripts.Methods;
using UnityEngine;

public class JENPCHealthCondition : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
