/*
 * Holds five product ID strings; the tests expect EnableAmazon(true) to change their prefix and
 * EnableAmazon(false) to restore them.
 */
using UnityEngine;

public class Purchaser : MonoBehaviour
{
	public string kProductIDPack1 = "nomnom.gems50";

	public string kProductIDPack2 = "nomnom.gems150";

	public string kProductIDPack3 = "nomnom.gems500";

	public string kProductIDPack4 = "nomnom.gems1200";

	public string kProductIDPack5 = "nomnom.gems3000";
}
