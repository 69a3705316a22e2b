/*
 * Factory callback that builds a BuildingTooltip from a name and a UXAnchor.
 */
using StaRTS.Main.Views.UX.Anchors;
using StaRTS.Main.Views.UX.Controls;

namespace StaRTS.Main.Views.UX
{
	public delegate BuildingTooltip CreateBuildingTooltipDelegate(string name, UXAnchor anchor);
}
