/*
 * Callback that receives the UXButton involved and returns no value.
 */
namespace StaRTS.Main.Views.UX.Elements
{
	public delegate void UXButtonPressedDelegate(UXButton button);
}
