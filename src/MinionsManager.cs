/*
 * Keeps minion objects in a list; Awake sets Instance, and TotalMinions returns the list's count.
 */
using System.Collections.Generic;
using UnityEngine;

public class MinionsManager : MonoBehaviour
{
	public static MinionsManager Instance;

	public List<GameObject> minions = new List<GameObject>();

	void Awake()
	{
		Instance = this;
	}

	public int TotalMinions()
	{
		return minions.Count;
	}
}
