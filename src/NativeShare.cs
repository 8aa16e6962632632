/*
 * Holds one share flag, attachLinkToWebsite, which starts true.
 */
using UnityEngine;

public class NativeShare : MonoBehaviour
{
	public bool attachLinkToWebsite = true;
}
