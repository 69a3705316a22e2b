/*
 * Faction filter choices, with All at value 0 ahead of Empire and Rebel.
 */
namespace StaRTS.Main.Views.UX.Screens.ScreenHelpers
{
	public enum FactionToggle
	{
		All,
		Empire,
		Rebel
	}
}
