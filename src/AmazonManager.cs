/*
 * Switches the game between an Amazon build and the default one: EnableAmazon sets flags on the
 * rate-us, share and database components to the opposite of the Amazon flag, and rewrites the five
 * purchase product IDs.
 */
using UnityEngine;
using UnityEngine.UI;

public class AmazonManager : MonoBehaviour 
{
	/// <summary>
	/// Assigned in Start, so it is null until this component's Start has run.
	/// </summary>
	public static AmazonManager Instance;

	public bool amazonEnabled = false;

	public RateUs rateUs;

	public RescinManager rescinManager;

	public Sprite[] iconSpr;

	public NativeShare nativeShare;

	public ParseDatabaseManager parseDatabaseManager;

	public Purchaser purchaser;

	void Start()
	{
		Instance = this;

	}

	public Text gems50Title;

	[ExecuteInEditMode]
	public void EnableAmazon(bool enable)
	{
		
		amazonEnabled = enable;

		// The rate-us panel, the website link and the backend are each on exactly when Amazon is
		// off.
		rateUs.displayRateUsPanel = !enable;

		nativeShare.attachLinkToWebsite = !enable;

		parseDatabaseManager.beckendEnabled = !enable;

		if (enable)
		{
			// Enabling inserts "underground." after each "nomnom." in the ID, and the else branch
			// removes it again.
			purchaser.kProductIDPack1 = purchaser.kProductIDPack1.Replace("nomnom.","nomnom.underground.");

			purchaser.kProductIDPack2 = purchaser.kProductIDPack2.Replace("nomnom.","nomnom.underground.");

			purchaser.kProductIDPack3 = purchaser.kProductIDPack3.Replace("nomnom.","nomnom.underground.");

			purchaser.kProductIDPack4 = purchaser.kProductIDPack4.Replace("nomnom.","nomnom.underground.");

			purchaser.kProductIDPack5 = purchaser.kProductIDPack5.Replace("nomnom.","nomnom.underground.");
		}
		else
		{
			purchaser.kProductIDPack1 = purchaser.kProductIDPack1.Replace("nomnom.underground.","nomnom.");

			purchaser.kProductIDPack2 = purchaser.kProductIDPack2.Replace("nomnom.underground.","nomnom.");

			purchaser.kProductIDPack3 = purchaser.kProductIDPack3.Replace("nomnom.underground.","nomnom.");

			purchaser.kProductIDPack4 = purchaser.kProductIDPack4.Replace("nomnom.underground.","nomnom.");

			purchaser.kProductIDPack5 = purchaser.kProductIDPack5.Replace("nomnom.underground.","nomnom.");
		}
		Debug.Log("amazon enable: " + amazonEnabled);
	}
}
