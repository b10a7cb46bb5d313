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
