/*
 * Defines NPC conditions, plus a holder that evaluates a condition group. Before each evaluation
 * the holder clears its shared target list, so targets from earlier checks are dropped.
 */
using Assets.Scripts.Methods;
using UnityEngine;

public class JEReactionInfo
{
    public BetterList<GameObject> targets = new BetterList<GameObject>();
}

public abstract class JEConditionBase : MonoBehaviour
{
    public JEReactionInfo returnInfo;

    public abstract bool Evaluate(JENPCBase npc);
}

public class JEConditionHolder : MonoBehaviour
{
    public JEConditionGroup group;
    public JENPCAction reaction;
    public JEReactionInfo combinedInfo = new JEReactionInfo();

    public bool Evaluate(JENPCBase npc)
    {
        combinedInfo.targets.Clear();
        return group.Evaluate(npc, combinedInfo);
    }
}
