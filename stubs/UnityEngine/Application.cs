// Stand-in for the Unity engine's Application: no browser here, and the assets lie beside the program.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static string streamingAssetsPath
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets"); }
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("[url] " + url);
		}
	}
}
