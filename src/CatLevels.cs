/*
 * Holds the cat level; Awake publishes the component as Instance.
 */
using UnityEngine;

public class CatLevels : MonoBehaviour
{
	public static CatLevels Instance;

	public int catLevel;

	void Awake()
	{
		Instance = this;
	}
}
