using System.Collections.Generic;

namespace StaRTS.Main.Models.Player
{
	public class ServerPlayerPrefs
	{
		private readonly Dictionary<ServerPref, string> prefs = new Dictionary<ServerPref, string>();

		/// <summary>
		/// A pref never set reads as an empty string.
		/// </summary>
		public string GetPref(ServerPref pref)
		{
			string value;
			return this.prefs.TryGetValue(pref, out value) ? value : string.Empty;
		}

		public void SetPref(ServerPref pref, string value)
		{
			this.prefs[pref] = value;
		}
	}
}
