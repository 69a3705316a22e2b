/*
 * Thirteen troop tabs, with All at value 0 and Striker at value 12.
 */
namespace StaRTS.Main.Views.UX.Screens.ScreenHelpers
{
	public enum TroopTab
	{
		All,
		Infantry,
		Vehicle,
		Mercenary,
		Hero,
		Starship,
		Generic,
		Breacher,
		Bruiser,
		Destroyer,
		Healer,
		Looter,
		Striker
	}
}
