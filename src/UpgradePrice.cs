/// <summary>
/// One upgrade's food and gem cost, level, upgrade count and start costs.
/// </summary>
[System.Serializable]
public class UpgradePrice
{
	public float food;

	public float gems;

	public int upgradesCount;

	public int currLevel;

	public float startFoodPrice;

	public float startGemsPrice;
}
