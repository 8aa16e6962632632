// The start: builds the scene, runs each command given (save, reset, delete, amazon on, amazon off)
// and prints the state.
using System;

// Everything below reads the scripts through their static Instance fields, which Scene.Start fills
// as it adds each component, so the scene must be built before any command runs.
PlayerPrefsSaver playerPrefsSaver = Scene.Start();
for (int i = 0; i < args.Length; i++)
{
	// The word amazon takes the next argument along, so "amazon" "on" as two arguments becomes one
	// command and ++i skips its second word; a trailing amazon stays alone and is reported as
	// unknown.
	string command = args[i] == "amazon" && i + 1 < args.Length ? "amazon " + args[++i] : args[i];
	switch (command)
	{
		case "save": playerPrefsSaver.Save(); break;
		// The tests expect a save after reset to write no file, so the commands "reset save" leave
		// no saved game.
		case "reset": playerPrefsSaver.SetDefaultSaves(); break;
		case "delete": playerPrefsSaver.DeleteAllPlayerPrefs(); break;
		case "amazon on": AmazonManager.Instance.EnableAmazon(true); break;
		case "amazon off": AmazonManager.Instance.EnableAmazon(false); break;
		default: Console.WriteLine("unknown command: " + command); break;
	}
}

GameManager gameManager = GameManager.Instance;
Console.WriteLine($"food {gameManager.Food}, gems {gameManager.Gems}, minions {MinionsManager.Instance.TotalMinions()}, princess price {Princess.Instance.currPrice}, cat level {CatLevels.Instance.catLevel}");
for (int i = 0; i < gameManager.zones.Count; i++)
{
	Zone zone = gameManager.zones[i];
	Console.WriteLine($"zone {i}: upgrade index {zone.upgradeIndex}, price {zone.currPrice}, minions {zone.minionsInZone}; food/level: add worker {Show(zone.addWorkerPrice)}, house limit {Show(zone.increaseHouseLimitPrice)}, food price {Show(zone.foodPriceValue)}, find gems {Show(zone.findGemsChancePrice)}, walking speed {Show(zone.walkingSpeedPrice)}");
}
Console.WriteLine("achievements level/value: " + string.Join(", ", Array.ConvertAll(AchievementsManager.Instance.achievements, a => a.currLevel + "/" + a.currValue)));
AmazonManager amazonManager = AmazonManager.Instance;
Console.WriteLine($"rate us panel {amazonManager.rateUs.displayRateUsPanel}, link to website {amazonManager.nativeShare.attachLinkToWebsite}, backend {amazonManager.parseDatabaseManager.beckendEnabled}");
Purchaser purchaser = amazonManager.purchaser;
Console.WriteLine($"products: {purchaser.kProductIDPack1}, {purchaser.kProductIDPack2}, {purchaser.kProductIDPack3}, {purchaser.kProductIDPack4}, {purchaser.kProductIDPack5}");

// Formats an upgrade's food cost and level, e.g. food 30 at level 1 gives "30/1".
static string Show(UpgradePrice price)
{
	return price.food + "/" + price.currLevel;
}
