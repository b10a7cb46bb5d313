// Plays Unity's part for one small scene: builds the objects, sends the messages Unity would and prints what happens.
using UnityEngine;

class Program
{
	static void Main()
	{
		GameObject player = new GameObject("player");
		JEHealth playerHealth = player.AddComponent<JEHealth>();
		playerHealth.currentHealth = 40;
		player.AddComponent<SniperHealth>().healthBase = playerHealth;
		JEConsumeItem medikit = new GameObject("medikit").AddComponent<JEConsumeItem>();
		for (int use = 1; use <= 2; use++)
		{
			bool consumed = medikit.Consume();
			System.Console.WriteLine("medikit use " + use + ": consumed " + consumed + ", player health " + playerHealth.currentHealth + " of " + playerHealth.maxHealth);
		}

		GameObject soundBox = new GameObject("sound checkbox");
		JESoundCheckbox sound = soundBox.AddComponent<JESoundCheckbox>();
		sound.checkSprite = soundBox.AddComponent<UISprite>();
		soundBox.SendMessage("Start");
		for (int click = 1; click <= 2; click++)
		{
			soundBox.SendMessage("OnClick");
			System.Console.WriteLine("sound checkbox click " + click + ": sound volume " + NGUITools.soundVolume + ", checked " + sound.checkSprite.enabled);
		}

		GameObject high = new GameObject("tree (high)"), low = new GameObject("tree (low)");
		JELevelOfDetailObject tree = new GameObject("tree").AddComponent<JELevelOfDetailObject>();
		tree.reactions.Add(new JELevelOfDetailObject.LevelObjectOrTrigger { lodLevel = JELevelOfDetailObject.LODLevels.High, triggerObject = high });
		tree.reactions.Add(new JELevelOfDetailObject.LevelObjectOrTrigger { lodLevel = JELevelOfDetailObject.LODLevels.Low, triggerObject = low });
		tree.gameObject.SendMessage("Start");
		GameObject setting = new GameObject("detail setting");
		setting.AddComponent<JELevelOfDetailSetting>();
		setting.SendMessage("Update");
		System.Console.WriteLine("detail setting Low enabled: " + high.name + " active " + high.activeSelf + ", " + low.name + " active " + low.activeSelf + ", setting active " + setting.activeSelf);

		GameObject zombie = new GameObject("zombie");
		JEHealth health = zombie.AddComponent<JEHealth>();
		health.npc = zombie.AddComponent<JENPCBase>();
		health.currentHealth = 100;
		health.defaultPart = zombie.AddComponent<JEHealthPart>();
		health.defaultPart.damageTable = new[] { new JEHealthPart.DamageTable { damageType = Globals.DamageType.BULLET, damageModifier = 2 } };
		for (int frame = 1; zombie.activeSelf; frame++)
		{
			health.AddDamage(new JEDamage { amount = 20, damageType = Globals.DamageType.BULLET }, null);
			zombie.SendMessage("Update");
			System.Console.WriteLine("frame " + frame + ": " + (zombie.activeSelf ? "zombie health " + health.currentHealth : "zombie inactive"));
		}
	}
}
