// Stand-in for the Unity Ads service: there is no ad network here, so no ad is ever ready; each call is recorded.
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static readonly List<string> calls = new List<string> ();

		public static void Initialize (string gameId, bool testMode) { Record ("Initialize(" + gameId + ", " + testMode + ")"); }
		public static bool IsReady () { Record ("IsReady"); return false; }
		public static void Show () { Record ("Show"); }

		static void Record (string call) { calls.Add (call); Debug.Log ("Unity Ads stand-in: " + call); }
	}
}
