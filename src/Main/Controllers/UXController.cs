/*
 * Holds the HUD, which it builds once during construction.
 */
using StaRTS.Main.Views.UX;

namespace StaRTS.Main.Controllers
{
	public class UXController
	{
		public HUD HUD { get; private set; }

		public UXController()
		{
			this.HUD = new HUD();
		}
	}
}
