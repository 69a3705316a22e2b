// Stand-in for the connection to the game's server: a queued command is printed, not sent.
using StaRTS.Main.Models.Commands.Player;
using System;
using System.Collections.Generic;

namespace StaRTS.Externals.Manimal
{
	public class ServerAPI
	{
		public void Enqueue(SetPrefsCommand command)
		{
			foreach (KeyValuePair<string, string> pref in command.Prefs)
				Console.WriteLine("[server] set pref " + pref.Key + " = " + pref.Value);
		}
	}
}
