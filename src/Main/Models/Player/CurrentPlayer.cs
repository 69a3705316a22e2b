using Newtonsoft.Json;
using System.IO;
using UnityEngine;

namespace StaRTS.Main.Models.Player
{
	/// <summary>
	/// Read from player.json, which stands for what the server says at login.
	/// </summary>
	public class CurrentPlayer
	{
		public FactionType Faction { get; set; }

		public CurrentPlayer()
		{
			JsonConvert.PopulateObject(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "player.json")), this);
		}
	}
}
