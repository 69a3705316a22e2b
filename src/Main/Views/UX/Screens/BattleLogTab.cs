/*
 * Two battle log tabs, with Defense at value 0 and Attack at value 1.
 */
namespace StaRTS.Main.Views.UX.Screens
{
	public enum BattleLogTab
	{
		Defense,
		Attack
	}
}
