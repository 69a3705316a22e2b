/*
 * Callback taking the UXButton involved as its only argument and returning nothing.
 */
namespace StaRTS.Main.Views.UX.Elements
{
	public delegate void UXButtonReleasedDelegate(UXButton button);
}
