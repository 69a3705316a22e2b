/*
 * Four screen lifecycle states valued 0 to 3: Closed, Closing, Opening, then Open.
 */
namespace StaRTS.Main.Views.UX.Screens.ScreenHelpers
{
	public enum PersistentScreenState
	{
		Closed,
		Closing,
		Opening,
		Open
	}
}
