// Stand-in for the AdMob plug-in's script on the "Admob_DnD" object: it records and prints each request, shows nothing and grants nothing.
using System.Collections.Generic;
using UnityEngine;

// A namespace reaches other assemblies only through a type, so it holds this unused one.
namespace UIAddons { class Namespace { } }

public class Admob_scripts : MonoBehaviour
{
	public static readonly List<string> requests = new List<string> ();
	static Admob_scripts kept;

	/// <summary>The plug-in's object lives across scene loads, one at a time.</summary>
	void Awake ()
	{
		if (!kept) kept = this;
		else Destroy (gameObject);
		DontDestroyOnLoad (gameObject);
	}

	public void ShowInterstitial () { Record ("ShowInterstitial"); }
	public void ShowRewardedVid_Admob () { Record ("ShowRewardedVid_Admob"); }

	static void Record (string request) { requests.Add (request); Debug.Log ("AdMob stand-in: " + request + " (no ad shown)"); }
}
