using UnityEngine;
using UnityEngine.UI;

public class AmazonManager : MonoBehaviour 
{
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

		rateUs.displayRateUsPanel = !enable;

		nativeShare.attachLinkToWebsite = !enable;

		parseDatabaseManager.beckendEnabled = !enable;

		if (enable)
		{
			string packageName = purchaser.kProductIDPack1.Replace("nomnom.","nomnom.underground.");
			purchaser.kProductIDPack1 = packageName;

			packageName = purchaser.kProductIDPack2.Replace("nomnom.","nomnom.underground.");
			purchaser.kProductIDPack2 = packageName;

			packageName = purchaser.kProductIDPack3.Replace("nomnom.","nomnom.underground.");
			purchaser.kProductIDPack3 = packageName;

			packageName = purchaser.kProductIDPack4.Replace("nomnom.","nomnom.underground.");
			purchaser.kProductIDPack4 = packageName;

			packageName = purchaser.kProductIDPack5.Replace("nomnom.","nomnom.underground.");
			purchaser.kProductIDPack5 = packageName;
		}
		else
		{
			string packageName = purchaser.kProductIDPack1.Replace("nomnom.underground.","nomnom.");
			purchaser.kProductIDPack1 = packageName;

			packageName = purchaser.kProductIDPack2.Replace("nomnom.underground.","nomnom.");
			purchaser.kProductIDPack2 = packageName;

			packageName = purchaser.kProductIDPack3.Replace("nomnom.underground.","nomnom.");
			purchaser.kProductIDPack3 = packageName;

			packageName = purchaser.kProductIDPack4.Replace("nomnom.underground.","nomnom.");
			purchaser.kProductIDPack4 = packageName;

			packageName = purchaser.kProductIDPack5.Replace("nomnom.underground.","nomnom.");
			purchaser.kProductIDPack5 = packageName;
		}
		Debug.Log("amazon enable: " + amazonEnabled);
	}
}
