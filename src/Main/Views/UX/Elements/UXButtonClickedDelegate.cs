/*
 * Callback that receives the UXButton involved and returns nothing.
 */
namespace StaRTS.Main.Views.UX.Elements
{
	public delegate void UXButtonClickedDelegate(UXButton button);
}
