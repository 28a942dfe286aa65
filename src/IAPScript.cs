/*
 * Sells three coin packs and a no-ads unlock through Unity IAP and shows the packs' localized
 * prices in three Text labels. Start asks Unity Purchasing to initialize with a catalogue built
 * from the GameIDsnLinks product IDs, and the store answers through OnInitialized, which keeps the
 * controller in a static field, fills the labels and checks the no-ads receipt. Buy buttons go
 * through BuyProductID, and each completed purchase arrives at ProcessPurchase, which credits
 * coins to the PlayerPrefs total or applies the no-ads state. The static controller outlives this
 * component, so later instances reuse it instead of initializing again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

public class IAPScript : MonoBehaviour, IStoreListener {
	
	public static IAPScript instance {
		get;
		private set;
	}

	/// <summary>
	/// Set only in OnInitialized; it is null until the store finishes initializing, which is why
	/// Start, OnEnable and IsInitialized test it.
	/// </summary>
	public static IStoreController m_StoreController; 
	// The Unity Purchasing system.

	private static IExtensionProvider m_StoreExtensionProvider; 
	// The store-specific Purchasing subsystems.




	//InAppNoads
	public static bool IsNoAdsPurchased = false;	
	/// <summary>
	/// Holds the amount of the most recent coin grant; each give method overwrites it before adding
	/// it to the saved total.
	/// </summary>
	public int Coin = 0;
	public Text strprice_500;
	public Text strprice_1000;
	public Text strprice_5000;
	public GameObject AdsRemoveBtn;
	public GameObject canvText;

	 


	void Start()
	{
		if (m_StoreController == null)
		{
			InitializePurchasing();
		}
	}
	public void InitializePurchasing()
	{
		
		if (IsInitialized ()) {
			return;
		}


		// The packs are consumables, so they can be bought again and again, while no-ads is
		// non-consumable, so the store keeps a receipt for it that AdsStatus checks.
		var builder = ConfigurationBuilder.Instance (StandardPurchasingModule.Instance());
		builder.AddProduct (GameIDsnLinks.ProductID_1, ProductType.Consumable);
		builder.AddProduct (GameIDsnLinks.ProductID_2, ProductType.Consumable);
		builder.AddProduct (GameIDsnLinks.ProductID_3, ProductType.Consumable);
		builder.AddProduct (GameIDsnLinks.ProductID_NoAds, ProductType.NonConsumable);




		// Initialization is asynchronous: the result comes back later through OnInitialized or
		// OnInitializeFailed on this listener.
		UnityPurchasing.Initialize (this, builder);
	} 
	private bool IsInitialized()
	{
		return m_StoreController != null && m_StoreExtensionProvider != null;
	}
	//---------------------
	//Buy Clicked Functions
	//---------------------
	public void BuyCoinsPackgeOne()
	{
		BuyProductID (GameIDsnLinks.ProductID_1);
	}
	public void BuyCoinsPackgeTwo()
	{
		BuyProductID (GameIDsnLinks.ProductID_2);
	}
	public void BuyCoinsPackgeThree()
	{
		BuyProductID (GameIDsnLinks.ProductID_3);
	}
	public void BuyCoinsPackgeNoads()
	{
		BuyProductID (GameIDsnLinks.ProductID_NoAds);
	}

	public void giveNoAds()
	{
		AdsStatus();
	}

	public void giveCoin100()
	{
		Coin=100;
		// Adds to the saved total instead of replacing it, so a stored 250 becomes 350, and saves
		// at once so the coins are kept even if the app quits right after.
		int earnCoins = PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin);
		earnCoins += Coin;
		PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, earnCoins);
		PlayerPrefs.Save();
	}

	public void giveCoin500()
	{
		Coin=500;
		int earnCoins = PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin);
		earnCoins += Coin;
		PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, earnCoins);
		PlayerPrefs.Save();
	}

	public void giveCoin1000()
	{
		Coin=1000;
		int earnCoins = PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin);
		earnCoins += Coin;
		PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, earnCoins);
		PlayerPrefs.Save();
	}

	void OnEnable()
	{
		// The first enable can come before the store has initialized; in that case OnInitialized
		// fills the labels instead.
		if (m_StoreController == null)
			return;
		// Each label shows the currency code, a space, then the localized price, for example "USD
		// 0.99".
		strprice_500.text=m_StoreController.products.WithID (GameIDsnLinks.ProductID_1).metadata.isoCurrencyCode + " "+ m_StoreController.products.WithID (GameIDsnLinks.ProductID_1).metadata.localizedPrice;
		strprice_1000.text=m_StoreController.products.WithID (GameIDsnLinks.ProductID_2).metadata.isoCurrencyCode+ " "+m_StoreController.products.WithID (GameIDsnLinks.ProductID_2).metadata.localizedPrice;
		strprice_5000.text=m_StoreController.products.WithID (GameIDsnLinks.ProductID_3).metadata.isoCurrencyCode+ " "+m_StoreController.products.WithID (GameIDsnLinks.ProductID_3).metadata.localizedPrice;
	}
	private void AdsStatus()
	{
		// A receipt on the non-consumable no-ads product marks the unlock as owned, so the flag is
		// set and the buy button hidden; without one the flag is cleared.
		if (m_StoreController.products.WithID (GameIDsnLinks.ProductID_NoAds).hasReceipt) 
		{
			IsNoAdsPurchased = true;
			AdsRemoveBtn.SetActive (false);
		} 
		else 
		{
			IsNoAdsPurchased = false;
		}
	}
	void BuyProductID(string productId)
	{
		if (IsInitialized()) 
		{
			Product product = m_StoreController.products.WithID (productId);

			if (product != null && product.availableToPurchase) 
			{
				m_StoreController.InitiatePurchase(product);
			}
			else 
			{
				Debug.Log ("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
			}
		}
		else 
		{
		}
	}

	public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
	{
		m_StoreController = controller;
		m_StoreExtensionProvider = extensions;
		strprice_500.text=m_StoreController.products.WithID (GameIDsnLinks.ProductID_1).metadata.isoCurrencyCode + " "+ m_StoreController.products.WithID (GameIDsnLinks.ProductID_1).metadata.localizedPrice;
		strprice_1000.text=m_StoreController.products.WithID (GameIDsnLinks.ProductID_2).metadata.isoCurrencyCode+ " "+m_StoreController.products.WithID (GameIDsnLinks.ProductID_2).metadata.localizedPrice;
		strprice_5000.text=m_StoreController.products.WithID (GameIDsnLinks.ProductID_3).metadata.isoCurrencyCode+ " "+m_StoreController.products.WithID (GameIDsnLinks.ProductID_3).metadata.localizedPrice;
		// Checking the receipt here restores the no-ads state each time the store initializes, not
		// only when a purchase is processed.
		AdsStatus (); 
	} 
	public void OnInitializeFailed(InitializationFailureReason error)
	{
	}
	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
	{
	}

	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
	{

		// IDs are compared ordinally, so case or culture never makes two IDs match; an ID that
		// matches none of the four falls through with no reward.
		if (string.Equals (args.purchasedProduct.definition.id, GameIDsnLinks.ProductID_1, System.StringComparison.Ordinal)) 
		{	
			//Give Prize HERE !call any function
			giveCoin100();
			Debug.Log("BUYOnePackage");
		}
		else if (string.Equals (args.purchasedProduct.definition.id, GameIDsnLinks.ProductID_2, System.StringComparison.Ordinal)) 
		{	
			//Give Prize HERE !call any function
			giveCoin500();
			Debug.Log("BUYTwoPackage");
		}
		else if (string.Equals (args.purchasedProduct.definition.id, GameIDsnLinks.ProductID_3, System.StringComparison.Ordinal)) 
		{	
			//Give Prize HERE !call any function
			giveCoin1000();
			Debug.Log("BUYThreePackage");
		}

		//NO ADS... 
		else if (string.Equals (args.purchasedProduct.definition.id, GameIDsnLinks.ProductID_NoAds, System.StringComparison.Ordinal)) 
		{	
			//Give Prize HERE !call any function
			giveNoAds();
			Debug.Log("BUYNoadsPackage");
		}
		else 
		{

		}

		// Complete tells the store the purchase is finished so it is not delivered again; the
		// reward has already been saved above.
		return PurchaseProcessingResult.Complete;
	} 
	public void OnClickBackFromIAP()
	{
		// Relies on a scene object named Canv_Shop whose first child is the shop panel; hiding
		// that child closes the shop.
		GameObject.Find ("Canv_Shop").transform.GetChild(0).gameObject.SetActive (false);
	}

	public void OnClickExit()
	{
		Time.timeScale = 1;
		UIEconomiDead._EconomiDead.onClickExit ();
		GameObject.Find ("Canv_Shop").transform.GetChild(0).gameObject.SetActive (false);
	}

	public void OnClickShop()
	{
		GameObject.Find ("Canv_Shop").transform.GetChild(0).gameObject.SetActive (true);
	}
}
