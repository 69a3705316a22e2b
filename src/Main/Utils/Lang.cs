using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace StaRTS.Main.Utils
{
	public class Lang
	{
		private readonly Dictionary<string, string> strings;

		public Lang()
		{
			this.strings = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "strings.json")));
		}

		/// <summary>
		/// An id that strings.json lacks comes back as itself.
		/// </summary>
		public string Get(string id)
		{
			string text;
			return this.strings.TryGetValue(id, out text) ? text : id;
		}
	}
}
