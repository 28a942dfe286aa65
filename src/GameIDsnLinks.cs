/*
 * Holds per-platform ad, store and account settings entered in the Inspector and, on Awake, copies
 * the Android set into static fields so other scripts can read them without a reference to this
 * component. IAPScript reads the product IDs from these statics when it builds its store catalogue
 * and when it matches purchases, and MoraAppData opens AccountName as a URL, so Awake has to run
 * before those reads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class GameIDsnLinks : MonoBehaviour 
{
	[Header("Android__________________________________________________________________________________")]
	[Space(5)]

	[Header("Admob IDs")]
	[Space(2)]
	public string AndroidAppID ;
	public string AndroidAdmobBannerID ;
	public string AndroidAdmobInterstatialID ;
	public string AndroidAdmobVideoID ;

	[Header("Untiy IDs")]
	[Space(2)]
	public bool AndroidTestMode;
	public string AndroidUnityId ;


	[Header("InAppPurchase")]
	[Space(2)]
	public string AndroidProductID_1;
	public string AndroidProductID_2;
	public string AndroidProductID_3;
	public string AndroidProductID_NoAds;

	[Header("MoreApp")]
	[Space(2)]
	public string  AndroidAccountName;

	[Space(5)]
	[Header("IPhone__________________________________________________________________________________")]
	[Space(5)]

	//Admob IDs
	[Header("Admob IDs")]
	[Space(2)]
	public string IphoneAppID ;
	public string IphoneAdmobBannerID ;
	public string IphoneAdmobInterstatialID ;
	public string IphoneAdmobVideoID ;

	[Header("Untiy IDs")]
	[Space(2)]

	public bool IphoneTestMode;
	public string IphoneUnityId ;

	[Header("InAppPurchase")]
	[Space(2)]
	public string IphoneProductID_1;
	public string IphoneProductID_2;
	public string IphoneProductID_3;
	public string IphoneProductID_NoAds;

	//More App Account Name
	[Header("MoreApp")]
	[Space(2)]
	public string  IphoneAccountName;
	


	/// <summary>
	/// Static copies filled by Awake; they stay null or false until an instance of this component
	/// has awoken, and a second instance would overwrite them.
	/// </summary>
	public static string Admob_APP_ID;
	public static string Admob_Banner_ID;
	public static string Admob_Interstatial_ID;
	public static string Admob_Video_ID;
	public static string Unity_Video_ID;
	public static bool UnityAdsTestMode;


	//IAP String
	public static string ProductID_1;
	public static string ProductID_2;
	public static string ProductID_3;
	public static string ProductID_NoAds;
	 

	public static string AccountName;





	/// <summary>
	/// Unity calls Awake on every object of a loaded scene before any Start, so IAPScript.Start in
	/// the same scene sees these values already set.
	/// </summary>
	void Awake () 
	{
		Admob_APP_ID = AndroidAppID;
		Admob_Banner_ID = AndroidAdmobBannerID;
		Admob_Interstatial_ID = AndroidAdmobInterstatialID;
		Admob_Video_ID = AndroidAdmobVideoID;

		Unity_Video_ID = AndroidUnityId;
		UnityAdsTestMode = AndroidTestMode;

		ProductID_1=AndroidProductID_1;
		ProductID_2=AndroidProductID_2;
		ProductID_3=AndroidProductID_3;
		ProductID_NoAds=AndroidProductID_NoAds;

		AccountName=AndroidAccountName;
	}


}
