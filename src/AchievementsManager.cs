/*
 * Holds the achievements and two flag arrays; Awake publishes the component as Instance.
 */
using UnityEngine;

public class AchievementsManager : MonoBehaviour
{
	public static AchievementsManager Instance;

	public Achievement[] achievements;

	public bool[] unlockedAchievements;

	public bool[] achievementsFinished;

	void Awake()
	{
		Instance = this;
	}
}
