/*
 * Runs the game scene under xUnit and checks save, load, reset, delete and the amazon switch
 * against the prefs file. Each test starts from empty prefs, and most build a scene with
 * Scene.Start, change state through the static Instance fields, save, then call Scene.Start again
 * so that the new scene loads what was written. Tests run one at a time because they share those
 * statics and PlayerPrefs.txt in the working directory.
 */
using System.IO;
using System.Linq;
using Xunit;
using PlayerPrefs = PreviewLabs.PlayerPrefs;

// The scripts keep their state in static Instance fields and one prefs store: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	/// <summary>
	/// xUnit creates a new instance for each test, so this clears the prefs and their file before
	/// every test; without it, one test's save would turn the next test's Start into a load instead
	/// of a first launch.
	/// </summary>
	public ScriptTests()
	{
		PlayerPrefs.DeleteAll();
	}

	/// <summary>
	/// Same order as Scene's zone initializer, and used both before and after the load, so index i
	/// always pairs the same upgrade.
	/// </summary>
	static UpgradePrice[] Prices(Zone zone)
	{
		return new[] { zone.addWorkerPrice, zone.increaseHouseLimitPrice, zone.foodPriceValue, zone.findGemsChancePrice, zone.walkingSpeedPrice };
	}

	[Fact]
	public void StartSetsEachInstanceBeforeTheLoadAndAmazonManagerInstanceAtTheFirstFrame()
	{
		Scene.Start().Save();
		// Nulling every Instance makes the second Start set them again rather than reuse the old
		// scene's, and the save just written makes that Start a load.
		GameManager.Instance = null;
		MinionsManager.Instance = null;
		Princess.Instance = null;
		CatLevels.Instance = null;
		AchievementsManager.Instance = null;
		AmazonManager.Instance = null;
		Scene.Start();
		Assert.Equal(100, GameManager.Instance.Food);
		Assert.NotNull(AmazonManager.Instance);
	}

	[Fact]
	public void FirstLaunchGivesStartFoodAndGems()
	{
		Scene.Start();
		Assert.Equal(100, GameManager.Instance.Food);
		Assert.Equal(10, GameManager.Instance.Gems);
	}

	[Fact]
	public void SaveWritesEveryValueToThePrefsFile()
	{
		Scene.Start().Save();
		string[] lines = File.ReadAllLines("PlayerPrefs.txt");
		// Each key takes one line of the file; zone fields are joined per field across zones, e.g.
		// currPrice 0,500,1000 from Scene's 500 * i.
		Assert.Equal(43, lines.Length);
		Assert.Contains("zonesCurrPrice=0,500,1000", lines);
	}

	[Fact]
	public void LoadPutsBackEverySavedValueInAFreshScene()
	{
		PlayerPrefsSaver playerPrefsSaver = Scene.Start();
		// Each field gets a distinct value, so a field that is swapped or skipped fails an
		// assertion, and fractions such as 75.5 and 1.25 check that floats survive the text round
		// trip.
		GameManager.Instance.Food = 1234;
		GameManager.Instance.Gems = 56;
		Princess.Instance.LoadMinions(3);
		Princess.Instance.currPrice = 75.5f;
		Zone zone = GameManager.Instance.zones[2];
		zone.upgradeIndex = 4;
		zone.currPrice = 999;
		zone.minionsInZone = 2;
		zone.limitesIndex = 1;
		zone.isFindGemsMaximum = true;
		zone.currGemsReward = 3;
		UpgradePrice[] prices = Prices(zone);
		for (int i = 0; i < prices.Length; i++)
		{
			prices[i].food = 1.25f + i;
			prices[i].gems = 7 + i;
			prices[i].upgradesCount = 20 + i;
			prices[i].currLevel = 30 + i;
		}
		CatLevels.Instance.catLevel = 6;
		for (int i = 0; i < 5; i++)
		{
			AchievementsManager.Instance.achievements[i].currLevel = 40 + i;
			AchievementsManager.Instance.achievements[i].currValue = 50 + i;
		}
		AchievementsManager.Instance.unlockedAchievements[9] = true;
		AchievementsManager.Instance.achievementsFinished[8] = true;
		playerPrefsSaver.Save();

		// The saved key now exists, so this Start loads instead of giving the start values.
		Scene.Start();
		Assert.Equal(1234, GameManager.Instance.Food);
		Assert.Equal(56, GameManager.Instance.Gems);
		Assert.Equal(3, MinionsManager.Instance.TotalMinions());
		Assert.Equal(75.5f, Princess.Instance.currPrice);
		zone = GameManager.Instance.zones[2];
		Assert.Equal(new object[] { 4, 999, 2, 1, true, 3 }, new object[] { zone.upgradeIndex, zone.currPrice, zone.minionsInZone, zone.limitesIndex, zone.isFindGemsMaximum, zone.currGemsReward });
		Assert.Equal(prices.Select(p => (p.food, p.gems, p.upgradesCount, p.currLevel)), Prices(zone).Select(p => (p.food, p.gems, p.upgradesCount, p.currLevel)));
		Assert.Equal(6, CatLevels.Instance.catLevel);
		// The pairs are flattened per achievement, e.g. achievement 0 gives 40 then 50.
		Assert.Equal(new[] { 40, 50, 41, 51, 42, 52, 43, 53, 44, 54 }, AchievementsManager.Instance.achievements.SelectMany(a => new[] { a.currLevel, a.currValue }));
		Assert.Equal(new[] { 9 }, Enumerable.Range(0, 10).Where(i => AchievementsManager.Instance.unlockedAchievements[i]));
		Assert.Equal(new[] { 8 }, Enumerable.Range(0, 10).Where(i => AchievementsManager.Instance.achievementsFinished[i]));
	}

	[Fact]
	public void LoadOfASaveWithFewerZonesAndAchievementFlagsKeepsTheRestAsTheSceneSetsThem()
	{
		PlayerPrefsSaver playerPrefsSaver = Scene.Start();
		// The save then holds two zones and flag arrays of length 2 and 1, shorter than the new
		// scene's.
		GameManager.Instance.zones.RemoveAt(2);
		GameManager.Instance.zones[1].upgradeIndex = 4;
		AchievementsManager.Instance.unlockedAchievements = new[] { false, true };
		AchievementsManager.Instance.achievementsFinished = new[] { true };
		playerPrefsSaver.Save();

		Scene.Start();
		// Saved zones take the saved values, while the third keeps Scene's values: upgradeIndex 0
		// and price 500 * 2 = 1000.
		Assert.Equal(new[] { 0, 4, 0 }, GameManager.Instance.zones.Select(zone => zone.upgradeIndex));
		Assert.Equal(1000, GameManager.Instance.zones[2].currPrice);
		// The saved {false, true} sets only index 1; slots 2 to 9 keep the new array's false.
		Assert.Equal(new[] { 1 }, Enumerable.Range(0, 10).Where(i => AchievementsManager.Instance.unlockedAchievements[i]));
		Assert.Equal(new[] { 0 }, Enumerable.Range(0, 10).Where(i => AchievementsManager.Instance.achievementsFinished[i]));
	}

	[Fact]
	public void ResetLeavesNoSavedGameAndLaterSavesWriteNothing()
	{
		PlayerPrefsSaver playerPrefsSaver = Scene.Start();
		GameManager.Instance.Food = 1234;
		playerPrefsSaver.Save();
		// After reset the file is gone, a later Save writes nothing and the key stays absent, so
		// the next Start is a first launch with 100 food.
		playerPrefsSaver.SetDefaultSaves();
		Assert.False(File.Exists("PlayerPrefs.txt"));
		playerPrefsSaver.Save();
		Assert.False(File.Exists("PlayerPrefs.txt"));
		Assert.False(PlayerPrefs.HasKey("GameManager.Instance.Food"));
		Scene.Start();
		Assert.Equal(100, GameManager.Instance.Food);
	}

	[Fact]
	public void DeleteEmptiesThePrefsAndTheirFile()
	{
		PlayerPrefsSaver playerPrefsSaver = Scene.Start();
		playerPrefsSaver.Save();
		playerPrefsSaver.DeleteAllPlayerPrefs();
		Assert.False(File.Exists("PlayerPrefs.txt"));
		Assert.False(PlayerPrefs.HasKey("GameManager.Instance.Food"));
	}

	[Fact]
	public void AmazonOnThenOffSwitchesTheFlagsAndProductIds()
	{
		Scene.Start();
		AmazonManager amazonManager = AmazonManager.Instance;
		Purchaser purchaser = amazonManager.purchaser;
		string[] ids = { purchaser.kProductIDPack1, purchaser.kProductIDPack2, purchaser.kProductIDPack3, purchaser.kProductIDPack4, purchaser.kProductIDPack5 };
		// On and then off run in one scene, so off must bring the flags back to true and the IDs
		// back to those read before the loop.
		foreach (bool enable in new[] { true, false })
		{
			amazonManager.EnableAmazon(enable);
			Assert.Equal(new[] { !enable, !enable, !enable }, new[] { amazonManager.rateUs.displayRateUsPanel, amazonManager.nativeShare.attachLinkToWebsite, amazonManager.parseDatabaseManager.beckendEnabled });
			// With enable true each ID is expected with "underground." inserted after its first
			// segment; with false, the IDs must be unchanged.
			Assert.Equal(ids.Select(id => enable ? id.Replace("nomnom.", "nomnom.underground.") : id), new[] { purchaser.kProductIDPack1, purchaser.kProductIDPack2, purchaser.kProductIDPack3, purchaser.kProductIDPack4, purchaser.kProductIDPack5 });
		}
	}
}
