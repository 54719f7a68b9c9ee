// Stand-in for the Umeng analytics SDK: reaches no server; prints what it is told and keeps it in Told.
using System;
using System.Collections.Generic;

namespace Umeng {
	public class Analytics {
		public static List<string> Told = new List<string>();

		public static void StartWithAppKeyAndChannelId(string appKey, string channelId) { Tell("StartWithAppKeyAndChannelId " + appKey + " " + channelId); }
		public static void UpdateOnlineConfig() { Tell("UpdateOnlineConfig"); }
		public static void SetLogEnabled(bool enabled) { Tell("SetLogEnabled " + enabled); }

		internal static void Tell(string what) {
			Console.WriteLine("Umeng: " + what);
			Told.Add(what);
		}
	}

	public class GA {
		public static void StartLevel(string level) { Analytics.Tell("StartLevel " + level); }
	}
}
