using StaRTS.Main.Models.Player;
using StaRTS.Utils.Core;
using System;
using System.Collections.Generic;

namespace StaRTS.Main.Models.Commands.Player
{
	/// <summary>
	/// Carries every pref, by name, as ServerPlayerPrefs holds it when the command is made.
	/// </summary>
	public class SetPrefsCommand
	{
		public Dictionary<string, string> Prefs { get; private set; }

		public SetPrefsCommand(bool flag)
		{
			ServerPlayerPrefs serverPlayerPrefs = Service.Get<ServerPlayerPrefs>();
			this.Prefs = new Dictionary<string, string>();
			foreach (ServerPref pref in Enum.GetValues(typeof(ServerPref)))
				this.Prefs.Add(pref.ToString(), serverPlayerPrefs.GetPref(pref));
		}
	}
}
