using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace StaRTS.Main.Controllers
{
	/// <summary>
	/// Each type's data is the JSON array in Assets/&lt;type name&gt;.json, read once.
	/// </summary>
	public class StaticDataController : IDataController
	{
		private readonly Dictionary<Type, object> data = new Dictionary<Type, object>();

		public IEnumerable<T> GetAll<T>()
		{
			object all;
			if (!this.data.TryGetValue(typeof(T), out all))
			{
				all = JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, typeof(T).Name + ".json")));
				this.data.Add(typeof(T), all);
			}
			return (IEnumerable<T>)all;
		}
	}
}
