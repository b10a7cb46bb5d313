/*
 * Tracks an NPC's health. AddDamage has a body part rewrite each hit's calculatedDamage and sums
 * the results into frameDamage. Update subtracts that sum once per frame and marks death at zero
 * or below. On the next Update it deactivates the NPC's GameObject.
 */
using UnityEngine;

[System.Serializable]
public class JEDamage
{
    public float amount;
    public float duration;
    public Globals.DamageType damageType;
    [HideInInspector]
    public float calculatedDamage;
}

public class JEHealth : MonoBehaviour
{
    public float currentHealth;
    public float maxHealth = 100;
    JEDamage frameDamage = new JEDamage();
    public JENPCBase npc;
    public JEHealthPart defaultPart;

    public JEHealthPart[] parts;
    bool dead;

    public void AddHealth(float amount)
    {
        // Healing is capped at maxHealth, so 90 + 25 with a max of 100 gives 100; the amount
        // itself is not checked.
        currentHealth = Mathf.Min(currentHealth + amount, maxHealth);
    }

    public void AddDamage(JEDamage damage, JEHealthPart part)
    {
        // The part reads calculatedDamage as its input and overwrites it, so it is reset to the
        // raw amount on every call.
        damage.calculatedDamage = damage.amount;
        if (part == null)
            part = defaultPart;
        part.CalculateDamage(npc, damage);
        frameDamage.calculatedDamage += damage.calculatedDamage;
    }

    public void DeathStarted()
    { }

    public void DeathCompleted()
    {
        npc.gameObject.SetActive(false);
    }

    private void Update()
    {
        if (dead)
        {
            DeathCompleted();
            return;
        }

        // Totals at or below 0.001 are not reset, so they carry into later frames until they pass
        // the threshold.
        if (frameDamage.calculatedDamage > 0.001f)
        {
            currentHealth -= frameDamage.calculatedDamage;
            frameDamage.calculatedDamage = 0;

            if (currentHealth <= 0)
            {
                dead = true;
                DeathStarted();
            }
        }
    }
}
