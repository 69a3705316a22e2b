// Stand-in for the Tapjoy offer-wall service: the wall is not here, so showing it prints a line.
using System;

namespace StaRTS.Externals.Tapjoy
{
	public class TapjoyManager
	{
		/// <summary>
		/// On by default; a test may turn the service off.
		/// </summary>
		public static bool Enabled = true;

		public static readonly TapjoyManager Instance = new TapjoyManager();

		public static bool IsEnabled()
		{
			return Enabled;
		}

		public void ShowOffers()
		{
			Console.WriteLine("[tapjoy] the offer wall is shown");
		}
	}
}
