/*
 * Callback that receives an AbstractUXList and returns nothing.
 */
namespace StaRTS.Main.Views.UX.Elements
{
	public delegate void UXDragFinishedDelegate(AbstractUXList list);
}
