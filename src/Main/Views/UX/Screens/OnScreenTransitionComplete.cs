/*
 * Parameterless callback with no return value, invoked to signal completion.
 */
namespace StaRTS.Main.Views.UX.Screens
{
	public delegate void OnScreenTransitionComplete();
}
