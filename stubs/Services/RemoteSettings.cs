// Stand-in for the remote-config server: ForceUpdate reads key=value lines from the file that
// REMOTE_SETTINGS_FILE names (default: remote-settings.txt in the working folder) and raises Updated.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class RemoteSettings
	{
		public delegate void UpdatedEventHandler ();
		public static event UpdatedEventHandler Updated;
		static readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public static void ForceUpdate ()
		{
			values.Clear ();
			var path = Environment.GetEnvironmentVariable ("REMOTE_SETTINGS_FILE") ?? "remote-settings.txt";
			if (File.Exists (path))
				foreach (var line in File.ReadAllLines (path)) {
					int eq = line.IndexOf ('=');
					if (eq > 0) values[line.Substring (0, eq).Trim ()] = line.Substring (eq + 1).Trim ();
				}
			if (Updated != null) Updated ();
		}

		public static bool GetBool (string key, bool defaultValue = false)
		{
			return values.TryGetValue (key, out var v) && bool.TryParse (v, out var b) ? b : defaultValue;
		}
	}
}
