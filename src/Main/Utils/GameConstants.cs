/*
 * Holds settings that can be changed: whether AdColony is on, and the store link.
 */
namespace StaRTS.Main.Utils
{
	public static class GameConstants
	{
		public static bool ADCOLONY_ENABLED = true;

		public static string STORE_PAGE_URL = "https://play.google.com/store/apps/details?id=com.example.strategy";
	}
}
