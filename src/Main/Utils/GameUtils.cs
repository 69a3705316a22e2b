/*
 * Opens links through Unity's Application, including the store page named in GameConstants.
 */
using UnityEngine;

namespace StaRTS.Main.Utils
{
	public static class GameUtils
	{
		public static void OpenURL(string url)
		{
			Application.OpenURL(url);
		}

		public static void TryAndOpenAppropriateStorePage()
		{
			GameUtils.OpenURL(GameConstants.STORE_PAGE_URL);
		}
	}
}
