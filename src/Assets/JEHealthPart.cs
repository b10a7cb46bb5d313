/*
 * Acts as a per-part damage filter. CalculateDamage scales calculatedDamage by a random factor and
 * by any matching damage-table modifiers, then writes the result back. With local health on, the
 * part absorbs the damage first and passes on only the overflow. When its local health runs out,
 * it fires onDestroyed, hides an object and can disable its collider.
 */
using System.Collections.Generic;
using UnityEngine;

public class JEHealthPart : MonoBehaviour
{
    [System.Serializable]
    public class ExtraAnimations
    {
        public ActionBase.ActiveState state;
        public bool isDeathClip;
        public Globals.DamageType deathType;
        public AnimationClip clip;
        public float time = -1;
    }

    [System.Serializable]
    public class DamageTable
    {
        public Globals.DamageType damageType;
        public float damageModifier = 1;
    }

    public List<ExtraAnimations> animations = new List<ExtraAnimations>();

    public DamageTable[] damageTable;

    public bool useLocalHealth;
    public float localHealth;
    public Collider damageCollider;
    public bool deactivateOnLocallyDestroyed = true;

    bool damageDeactivated;

    public OnTriggerInteraction onDestroyed;
    public GameObject simpleDisableOnDestroyed;

    public Vector2 damageModifierRange = new Vector2(0, 1);
    public Vector2 stunTimeRange = new Vector2(0, 1);

    public JEConditionHolder condition;

    public void CalculateDamage(JENPCBase npc, JEDamage damageIn)
    {
        // Returning early leaves calculatedDamage untouched, so the caller's raw amount passes
        // through unmodified; a failed condition does the same.
        if (useLocalHealth && localHealth <= 0)
            return;

        if (condition != null && !condition.Evaluate(npc))
            return;

        // Random.Range over floats includes both ends; with the default 0 to 1 range, 20 damage
        // becomes anywhere from 0 to 20.
        float newOutDamage = damageIn.calculatedDamage * Random.Range(damageModifierRange.x, damageModifierRange.y);
        if (damageIn.damageType != Globals.DamageType.NONE)
        {
            // Each matching entry multiplies in, so two entries of 2 for the same type give four
            // times the damage.
            for (int i = 0; i < damageTable.Length; i++)
            {
                if (damageTable[i].damageType == damageIn.damageType)
                {
                    newOutDamage *= damageTable[i].damageModifier;
                }
            }
        }
        if (useLocalHealth && localHealth > 0)
        {
            // Example: 30 damage against 10 local health passes 20 on and leaves -20, while 5
            // against 10 passes 0 and leaves 5.
            float damageOut = Mathf.Max(newOutDamage - localHealth, 0);
            localHealth -= newOutDamage;
            if (localHealth <= 0)
            {
                OnTriggerExtensions.Trigger(onDestroyed);
                simpleDisableOnDestroyed.SetActive(false);
                if (deactivateOnLocallyDestroyed)
                {
                    damageCollider.enabled = false;
                    damageDeactivated = true;
                }
            }
            damageIn.calculatedDamage = damageOut;
            return;
        }
        damageIn.calculatedDamage = newOutDamage;
    }
    
}
