/*
 * Five tooltip kinds followed by Count, whose value 5 equals the number of kinds before it.
 */
using System;

namespace StaRTS.Main.Views.UX.Controls
{
	public enum BuildingTooltipKind
	{
		General,
		Bubble,
		RepairBubble,
		Progress,
		IconProgress,
		Count
	}
}
