/*
 * Holds the princess prices; LoadMinions appends count new objects to MinionsManager.Instance,
 * which must already be set; a count of zero or less adds none.
 */
using UnityEngine;

public class Princess : MonoBehaviour
{
	public static Princess Instance;

	public float currPrice;

	public float startPrice;

	void Awake()
	{
		Instance = this;
	}

	public void LoadMinions(int count)
	{
		for (int i = 0; i < count; i++)
		{
			MinionsManager.Instance.minions.Add(new GameObject());
		}
	}
}
