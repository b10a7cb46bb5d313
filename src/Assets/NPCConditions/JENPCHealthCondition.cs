using Assets.Scripts.Methods;
using UnityEngine;

public class JENPCHealthCondition : JEConditionBase
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public override bool Evaluate(JENPCBase npc)
    {
        // True while the JEHealth found under the NPC has health above zero.
        return npc.gameObject.GetCachedComponentInChildren<JEHealth>().currentHealth > 0;
    }
}
