/*
 * Holds food, gems and the zones; Awake sets Instance, and SetStartFoodAndGems copies the start
 * amounts, e.g. 100 and 10, into the current ones.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public static GameManager Instance;

	public int Food;

	public int Gems;

	public int startFood;

	public int startGems;

	public List<Zone> zones = new List<Zone>();

	void Awake()
	{
		Instance = this;
	}

	public void SetStartFoodAndGems()
	{
		Food = startFood;
		Gems = startGems;
	}
}
