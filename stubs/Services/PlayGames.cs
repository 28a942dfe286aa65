// Stand-in for Google Play Games and the Social API: there is no account here, so sign-in fails; each
// report, step count and UI request is recorded in Social.calls with its id and value, printed, and answered false.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static bool DebugLogEnabled;
		public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform ();

		public static void Activate () { Social.Record ("Activate"); }
		public void SetStepsAtLeast (string id, int steps, Action<bool> callback) { Social.Record ("SetStepsAtLeast(" + id + ", " + steps + ")"); callback (false); }
		public void SignOut () { Social.Record ("SignOut"); }
	}
}

namespace UnityEngine
{
	public class LocalUser
	{
		public bool authenticated { get { return false; } }
		public void Authenticate (Action<bool> callback) { Social.Record ("Authenticate"); callback (false); }
	}

	public static class Social
	{
		public static readonly List<string> calls = new List<string> ();
		public static LocalUser localUser { get; } = new LocalUser ();

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback) { Record ("ReportProgress(" + achievementID + ", " + progress + ")"); callback (false); }
		public static void ReportScore (long score, string board, Action<bool> callback) { Record ("ReportScore(" + score + ", " + board + ")"); callback (false); }
		public static void ShowAchievementsUI () { Record ("ShowAchievementsUI"); }
		public static void ShowLeaderboardUI () { Record ("ShowLeaderboardUI"); }

		internal static void Record (string call) { calls.Add (call); Debug.Log ("Play Games stand-in: " + call); }
	}
}
