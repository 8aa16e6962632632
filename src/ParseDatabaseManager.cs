/*
 * Holds the beckendEnabled flag, which starts true; the tests expect EnableAmazon(true) to clear
 * it.
 */
using UnityEngine;

public class ParseDatabaseManager : MonoBehaviour
{
	public bool beckendEnabled = true;
}
