using UnityEngine;

/* Base class for every Enemy. */
public class EnemyBase : WalkBase
{
    /// <summary>
    /// Public fields are serialized by Unity, so values set in the inspector replace these
    /// defaults.
    /// </summary>
    public GameObject target;
    public float attackRange = 1f;
    /* The speed of this unit. */
    public float walkingSpeed = 1f;

    /* Gameobjects with this tag trigger attack animation. */
    public string TriggerOnTag = "Human";

    /* Time between two attacks. */
    public float timeBetweenAttacks = 1f;

    /* The damage dealt for every attack. */
    public float damage = 10f;

    /* The distance the unit can see a target in. */
    public float sightRange = 10f;

    /* Keeps track of last saved position of this GameObject. */
    private int lastGridPositionX;
    private int lastGridPositionY;

    /* Time the enemy attacked the last time. */
    public float lastAttackTime = 0f;

    /* Animationclips for attack, idle and walk mode.*/
    public AnimationClip idleClip;
    public AnimationClip attackClip;
    public AnimationClip walkClip;
}
