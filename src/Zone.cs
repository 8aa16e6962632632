/// <summary>
/// State of one zone: indexes, price, minion and gem counts, and five upgrade prices; the tests
/// expect each of these fields to come back after a save and a load.
/// </summary>
[System.Serializable]
public class Zone
{
	public int upgradeIndex;

	public int currPrice;

	public int minionsInZone;

	public int limitesIndex;

	public bool isFindGemsMaximum;

	public int currGemsReward;

	public UpgradePrice addWorkerPrice;

	public UpgradePrice increaseHouseLimitPrice;

	public UpgradePrice foodPriceValue;

	public UpgradePrice findGemsChancePrice;

	public UpgradePrice walkingSpeedPrice;
}
