// Unity's part: builds the game's scene with made-up Inspector values, loads the saved progress, then runs
// the first frame's Start calls.
using System.Linq;
using UnityEngine;
using PlayerPrefs = PreviewLabs.PlayerPrefs;

public static class Scene
{
	/// <summary>
	/// Order matters: each AddComponent runs that script's Awake, which sets its Instance, so all
	/// of them are in place before Load, and the Start calls go out only after Load.
	/// </summary>
	public static PlayerPrefsSaver Start()
	{
		GameObject scene = new GameObject();
		GameManager gameManager = scene.AddComponent<GameManager>();
		gameManager.startFood = 100;
		gameManager.startGems = 10;
		for (int i = 0; i < 3; i++)
		{
			// Zone i costs 500 * i, giving 0, 500 and 1000, and its upgrade costs grow with i,
			// e.g. add-worker food 10, 30 and 50.
			gameManager.zones.Add(new Zone
			{
				currPrice = 500 * i,
				currGemsReward = 1,
				addWorkerPrice = Price(10 + 20 * i, 0),
				increaseHouseLimitPrice = Price(25 + 50 * i, 0),
				foodPriceValue = Price(15 + 30 * i, 0),
				findGemsChancePrice = Price(40 + 80 * i, 1),
				walkingSpeedPrice = Price(20 + 40 * i, 0)
			});
		}
		scene.AddComponent<MinionsManager>();
		Princess princess = scene.AddComponent<Princess>();
		princess.startPrice = princess.currPrice = 50;
		scene.AddComponent<CatLevels>().catLevel = 1;
		AchievementsManager achievementsManager = scene.AddComponent<AchievementsManager>();
		achievementsManager.achievements = Enumerable.Range(0, 5).Select(i => new Achievement()).ToArray();
		// Five achievements but ten-long flag arrays; the tests count on these ten slots when a
		// save holds shorter arrays.
		achievementsManager.unlockedAchievements = new bool[10];
		achievementsManager.achievementsFinished = new bool[10];
		AmazonManager amazonManager = scene.AddComponent<AmazonManager>();
		amazonManager.rateUs = scene.AddComponent<RateUs>();
		amazonManager.rescinManager = scene.AddComponent<RescinManager>();
		amazonManager.nativeShare = scene.AddComponent<NativeShare>();
		amazonManager.parseDatabaseManager = scene.AddComponent<ParseDatabaseManager>();
		amazonManager.purchaser = scene.AddComponent<Purchaser>();
		PlayerPrefsSaver playerPrefsSaver = scene.AddComponent<PlayerPrefsSaver>();
		// No saved game yet: the first launch after install.
		playerPrefsSaver.Load(!PlayerPrefs.HasKey("GameManager.Instance.Food"));
		// Every component that has a Start method gets it, in the order the components were added.
		scene.SendMessage("Start");
		return playerPrefsSaver;
	}

	/// <summary>
	/// Level 1 with start prices equal to the current ones, e.g. Price(40, 1) gives 40 food and 1
	/// gem both now and at start.
	/// </summary>
	static UpgradePrice Price(float food, float gems)
	{
		return new UpgradePrice { food = food, gems = gems, currLevel = 1, startFoodPrice = food, startGemsPrice = gems };
	}
}
