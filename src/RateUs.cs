/*
 * Holds displayRateUsPanel, which starts true; the tests expect EnableAmazon(true) to clear it.
 */
using UnityEngine;

public class RateUs : MonoBehaviour
{
	public bool displayRateUsPanel = true;
}
