/// <summary>
/// Serializable achievement progress: a level and a value, both saved.
/// </summary>
[System.Serializable]
public class Achievement
{
	public int currLevel;

	public int currValue;
}
