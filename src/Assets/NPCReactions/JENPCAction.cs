/*
 * Abstract contract for NPC reactions: may they take over, set and removed notices, execution,
 * completion, condition reaction info, and goal results. Target actions add a target list.
 */
using UnityEngine;

public abstract class JENPCAction : MonoBehaviour
{
    protected bool completed;

    public enum Execution
    {
        Once,
        Continous
    }

    public Execution executionMode;

    public abstract bool RequestChangeAction(JENPCBase npc);
    public abstract void ActionSet();
    public abstract void ActionRemoved();

    public abstract bool Completed(JENPCBase npc);
    public abstract bool Execute(JENPCBase npc);
    public abstract void ReactionInfoUpdated(JENPCBase npc, JEReactionInfo info);

    public abstract void OnGoalReached();
    public abstract void OnGoalNotReached();
}

public abstract class JENPCTargetAction : JENPCAction
{
    public bool useConditionTargets = true;
    public BetterList<GameObject> targets = new BetterList<GameObject>();
}
