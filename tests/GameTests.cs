using Assets.Scripts;
using Assets.Scripts.System.Common;
using UnityEngine;
using Xunit;

public class GameTests
{
	[Fact]
	public void ConsumeHealsPlayerUpToMaxAndRefusesAtFullHealth()
	{
		GameObject player = new GameObject("player");
		JEHealth health = player.AddComponent<JEHealth>();
		health.currentHealth = 40;
		player.AddComponent<SniperHealth>().healthBase = health;
		JEConsumeItem medikit = new GameObject("medikit").AddComponent<JEConsumeItem>();
		Assert.True(medikit.Consume());
		Assert.Equal(100, health.currentHealth);
		Assert.False(medikit.Consume());
	}

	[Fact]
	public void PointInTriangle()
	{
		Vector2 a = new Vector2(0, 0), b = new Vector2(4, 0), c = new Vector2(0, 4);
		Assert.True(JEMathHelper.PointInTri(a, b, c, new Vector2(1, 1)));
		Assert.False(JEMathHelper.PointInTri(a, b, c, new Vector2(3, 3)));
	}

	[Fact]
	public void LevelOfDetailSettingSwitchesObjectsAndHidesItself()
	{
		JELevelOfDetailManager.SetDetailLevel(JELevelOfDetailObject.LODLevels.High);
		GameObject high = new GameObject("high"), low = new GameObject("low"), dust = new GameObject("dust");
		dust.SetActive(false);
		GameObject tree = new GameObject("tree");
		JELevelOfDetailObject lod = tree.AddComponent<JELevelOfDetailObject>();
		lod.reactions.Add(new JELevelOfDetailObject.LevelObjectOrTrigger { lodLevel = JELevelOfDetailObject.LODLevels.High, triggerObject = high });
		lod.reactions.Add(new JELevelOfDetailObject.LevelObjectOrTrigger { lodLevel = JELevelOfDetailObject.LODLevels.Low, triggerObject = low, onTrigger = new OnTriggerInteraction { activate = new[] { dust } } });
		tree.SendMessage("Start");
		Assert.True(high.activeSelf);
		Assert.False(low.activeSelf);

		GameObject setting = new GameObject("setting");
		setting.AddComponent<JELevelOfDetailSetting>();
		Assert.False(high.activeSelf);
		Assert.True(low.activeSelf);
		Assert.True(dust.activeSelf);
		setting.SendMessage("Update");
		Assert.False(setting.activeSelf);

		Object.Destroy(tree);
		JELevelOfDetailManager.SetDetailLevel(JELevelOfDetailObject.LODLevels.High);
		Assert.False(high.activeSelf);
	}

	[Fact]
	public void SpawnManagerTakesLevelMaximumAndKeepsAliveCountSane()
	{
		GameObject level = new GameObject("level");
		level.SetActive(false);
		level.AddComponent<SpawnManager>().maxAliveGlobally = 12;
		level.SetActive(true);
		Assert.Equal(12, SpawnManager.maxAlive);

		System.IO.TextWriter console = System.Console.Out;
		System.IO.StringWriter log = new System.IO.StringWriter();
		System.Console.SetOut(log);
		SpawnManager.aliveZombies = -1;
		System.Console.SetOut(console);
		Assert.Equal(0, SpawnManager.aliveZombies);
		Assert.Contains("Error: There are now less that zero zombies alive", log.ToString());
	}

	[Fact]
	public void RandomMaterialChildTakesMeshElseSkinnedRenderer()
	{
		GameObject rock = new GameObject("rock");
		MeshRenderer mesh = rock.AddComponent<MeshRenderer>();
		Assert.Same(mesh, rock.AddComponent<JERandomMaterialChild>().renderer);
		GameObject zombie = new GameObject("zombie");
		SkinnedMeshRenderer skin = zombie.AddComponent<SkinnedMeshRenderer>();
		Assert.Same(skin, zombie.AddComponent<JERandomMaterialChild>().renderer);
	}

	[Fact]
	public void TimerRunsOutOnUnscaledOrScaledFramesUntilDisabled()
	{
		Time.unscaledDeltaTime = 0.6f;
		Time.deltaTime = 0.25f;
		JETimer timer = new JETimer(1);
		Assert.False(timer.CheckAndUpdate());
		Assert.False(timer.CheckAndUpdate());
		Assert.True(timer.CheckAndUpdate());
		Assert.Equal(1, timer.Factor);
		timer.Disable();
		Assert.False(timer.CheckAndUpdate());

		JETimer scaled = new JETimer(1) { ignoreTimeScale = false };
		scaled.CheckAndUpdate();
		scaled.CheckAndUpdate();
		Assert.Equal(0.5f, scaled.Factor);
	}

	[Fact]
	public void TimeChallengeCompletedOnlyWithinLimit()
	{
		GlobalStatistics.CurrentLevel.completionTime = 90;
		JEChallangeTime inTime = new GameObject("in time").AddComponent<JEChallangeTime>();
		inTime.levelCompletionTime = 120;
		inTime.ValidateRequirement();
		Assert.True(inTime.completed);
		JEChallangeTime tooSlow = new GameObject("too slow").AddComponent<JEChallangeTime>();
		tooSlow.levelCompletionTime = 60;
		tooSlow.ValidateRequirement();
		Assert.False(tooSlow.completed);
	}

	[Fact]
	public void SearchCacheFindsChildComponentsAndKeepsThem()
	{
		GameObject npc = new GameObject("npc"), body = new GameObject("body");
		body.transform.SetParent(npc.transform);
		JEHealth health = body.AddComponent<JEHealth>();
		JEHealthPart head = npc.AddComponent<JEHealthPart>(), torso = body.AddComponent<JEHealthPart>();
		GameObject arm = new GameObject("arm");
		arm.transform.SetParent(npc.transform);
		JEHealthPart hand = arm.AddComponent<JEHealthPart>();
		arm.SetActive(false);
		Assert.Same(health, npc.GetCachedComponentInChildren<JEHealth>());
		Assert.Equal(new[] { head, torso }, npc.GetCachedComponentsInChildren<JEHealthPart>());
		Assert.Equal(new[] { head, torso, hand }, npc.GetCachedComponentsInChildren<JEHealthPart>(true));

		body.transform.SetParent(null);
		Assert.Same(health, npc.GetCachedComponentInChildren<JEHealth>());
		Assert.Equal(2, npc.GetCachedComponentsInChildren<JEHealthPart>().Length);
	}

	[Fact]
	public void WeaponHolderPutsNewWeaponInMainHandAndDestroysTheOld()
	{
		GameObject hand = new GameObject("hand"), pistol = new GameObject("pistol"), rifle = new GameObject("rifle");
		WeaponHolder holder = new GameObject("sniper").AddComponent<WeaponHolder>();
		holder.weaponHandMain = hand;
		holder.SetWeapon(pistol);
		holder.SetWeapon(rifle);
		Assert.Same(hand.transform, rifle.transform.parent);
		Assert.Null(pistol.transform.parent);
		Assert.Equal(1, hand.transform.childCount);
	}

	[Fact]
	public void ConsecutiveHitsOfItsTypeGiveBonusOnceThenTimeOut()
	{
		GameObject banner = new GameObject("banner");
		banner.SetActive(false);
		GameObject scorer = new GameObject("scorer");
		SniperHighScoreConsecutiveHits streak = scorer.AddComponent<SniperHighScoreConsecutiveHits>();
		streak.consecutiveHits = 2;
		streak.hitScoreBonus = 10;
		streak.hitScoreModifier = 1.5f;
		streak.activitateOnTargetReached = banner;
		streak.Hit(Globals.TargetType.HEAD);
		streak.Hit(Globals.TargetType.BODY);
		Assert.Equal(0, streak.GetTurnScore());
		streak.Hit(Globals.TargetType.HEAD);
		Assert.True(banner.activeSelf);
		Assert.Equal(15, streak.GetTurnScore());
		Assert.Equal(0, streak.GetTurnScore());

		Time.deltaTime = 0.6f;
		for (int frame = 0; frame < 3; frame++)
			scorer.SendMessage("Update");
		Assert.False(streak.inEffect);
		Assert.False(banner.activeSelf);
		streak.Hit(Globals.TargetType.HEAD);
		Assert.Equal(0, streak.GetTurnScore());
	}

	[Fact]
	public void RvoVectorLiesOnTheGround()
	{
		Vector3 v = UnityHelper.Vector3(new RVO.Vector2(2, 5));
		Assert.Equal(new[] { 2f, 0f, 5f }, new[] { v.x, v.y, v.z });
	}
}
