using Assets.Scripts.Methods;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NpcTests
{
	static JEHealthPart Part(GameObject go, float modifier)
	{
		JEHealthPart part = go.AddComponent<JEHealthPart>();
		part.damageModifierRange = new Vector2(modifier, modifier);
		part.damageTable = new[] { new JEHealthPart.DamageTable { damageType = Globals.DamageType.BULLET, damageModifier = 4 } };
		return part;
	}

	[Fact]
	public void NpcHitThroughItsPartDiesThenIsDeactivated()
	{
		GameObject zombie = new GameObject("zombie");
		JEHealth health = zombie.AddComponent<JEHealth>();
		health.npc = zombie.AddComponent<JENPCBase>();
		health.currentHealth = 100;
		health.defaultPart = Part(zombie, 0.5f);
		health.AddDamage(new JEDamage { amount = 10, damageType = Globals.DamageType.BULLET }, null);
		health.AddDamage(new JEDamage { amount = 10, damageType = Globals.DamageType.EXPLOSION }, null);
		zombie.SendMessage("Update");
		Assert.Equal(75, health.currentHealth);

		health.AddDamage(new JEDamage { amount = 100, damageType = Globals.DamageType.BULLET }, null);
		zombie.SendMessage("Update");
		Assert.True(zombie.activeSelf);
		zombie.SendMessage("Update");
		Assert.False(zombie.activeSelf);
	}

	[Fact]
	public void HealthConditionLetsThePartWorkOnlyWhileTheNpcHasHealth()
	{
		GameObject zombie = new GameObject("zombie");
		JEHealth health = zombie.AddComponent<JEHealth>();
		JENPCBase npc = health.npc = zombie.AddComponent<JENPCBase>();
		health.currentHealth = 100;
		JEHealthPart part = health.defaultPart = Part(zombie, 0.5f);
		JENPCHealthCondition alive = zombie.AddComponent<JENPCHealthCondition>();
		alive.returnInfo = new JEReactionInfo();
		alive.returnInfo.targets.Add(zombie);
		part.condition = zombie.AddComponent<JEConditionHolder>();
		part.condition.group = new JEConditionGroup { conditions = new JEConditionBase[] { alive } };
		health.AddDamage(new JEDamage { amount = 10, damageType = Globals.DamageType.BULLET }, null);
		zombie.SendMessage("Update");
		Assert.Equal(80, health.currentHealth);
		Assert.Equal(1, part.condition.combinedInfo.targets.size);

		health.currentHealth = 0;
		JEDamage damage = new JEDamage { calculatedDamage = 10, damageType = Globals.DamageType.BULLET };
		part.CalculateDamage(npc, damage);
		Assert.Equal(10, damage.calculatedDamage);
		Assert.Equal(0, part.condition.combinedInfo.targets.size);
	}

	[Fact]
	public void PartWithLocalHealthAbsorbsPassesTheRestAndBreaks()
	{
		GameObject armor = new GameObject("armor");
		GameObject debris = new GameObject("debris");
		debris.SetActive(false);
		JEHealthPart part = Part(armor, 1);
		part.useLocalHealth = true;
		part.localHealth = 15;
		part.damageCollider = armor.AddComponent<Collider>();
		part.simpleDisableOnDestroyed = armor;
		part.onDestroyed = new OnTriggerInteraction { activate = new[] { debris } };

		JEDamage damage = new JEDamage { calculatedDamage = 10 };
		part.CalculateDamage(null, damage);
		Assert.Equal(0, damage.calculatedDamage);
		Assert.True(armor.activeSelf);

		damage.calculatedDamage = 10;
		part.CalculateDamage(null, damage);
		Assert.Equal(5, damage.calculatedDamage);
		Assert.False(armor.activeSelf);
		Assert.True(debris.activeSelf);
		Assert.False(part.damageCollider.enabled);

		damage.calculatedDamage = 10;
		part.CalculateDamage(null, damage);
		Assert.Equal(10, damage.calculatedDamage);
	}
}
