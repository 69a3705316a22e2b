/*
 * Declares a tooltip class that has no members of its own.
 */
namespace StaRTS.Main.Views.UX.Controls
{
	public class BuildingTooltip
	{
	}
}
