// Stand-in for the Unity engine: Application, scene loads by index or name, and PlayerPrefs kept in a plain file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXPlayer, WindowsPlayer, IPhonePlayer, Android, LinuxPlayer }

	public static class Application
	{
		/// <summary>The host may set it; by default the platform this runs on.</summary>
		public static RuntimePlatform platform = OperatingSystem.IsWindows () ? RuntimePlatform.WindowsPlayer
			: OperatingSystem.IsMacOS () ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
		public static int quitRequests;
		public static readonly List<string> openedURLs = new List<string> ();

		public static string loadedLevelName { get { return Engine.loadedScene; } }

		public static void Quit () { quitRequests++; Debug.Log ("Application.Quit"); }
		public static void OpenURL (string url) { openedURLs.Add (url); Debug.Log ("Application.OpenURL " + url); }

		/// <summary>The load happens at the start of the next frame.</summary>
		public static void LoadLevel (int index) { Engine.pendingLoad = Engine.buildScenes[index]; }
		public static void LoadLevel (string name) { Engine.pendingLoad = name; }

		public static AsyncOperation LoadLevelAsync (string name)
		{
			var op = new AsyncOperation ();
			Engine.pendingOps.Add (op);
			Engine.pendingLoad = name;
			return op;
		}
	}

	/// <summary>
	/// Kept in the file that PLAYERPREFS_FILE names (default: playerprefs.txt in the working folder),
	/// read on first use and written on Save.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;

		static string FilePath { get { return Environment.GetEnvironmentVariable ("PLAYERPREFS_FILE") ?? "playerprefs.txt"; } }

		static Dictionary<string, object> Values {
			get {
				if (values != null) return values;
				values = new Dictionary<string, object> ();
				if (File.Exists (FilePath))
					foreach (var line in File.ReadAllLines (FilePath)) {
						var part = line.Split ('\t');
						if (part.Length != 3) continue;
						if (part[1] == "int") values[part[0]] = int.Parse (part[2], CultureInfo.InvariantCulture);
						else values[part[0]] = float.Parse (part[2], CultureInfo.InvariantCulture);
					}
				return values;
			}
		}

		public static int GetInt (string key, int defaultValue = 0) { return Values.TryGetValue (key, out var v) && v is int i ? i : defaultValue; }
		public static float GetFloat (string key, float defaultValue = 0f) { return Values.TryGetValue (key, out var v) && v is float f ? f : defaultValue; }
		public static void SetInt (string key, int value) { Values[key] = value; }
		public static void SetFloat (string key, float value) { Values[key] = value; }
		public static bool HasKey (string key) { return Values.ContainsKey (key); }
		public static void DeleteAll () { values = new Dictionary<string, object> (); }

		public static void Save ()
		{
			var lines = new List<string> ();
			foreach (var pair in Values)
				lines.Add (pair.Key + "\t" + (pair.Value is int ? "int" : "float") + "\t" + ((IFormattable)pair.Value).ToString (null, CultureInfo.InvariantCulture));
			File.WriteAllLines (FilePath, lines);
		}
	}
}
