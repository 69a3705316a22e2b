/*
 * Parameterless callback with no arguments and no return value, invoked on completion.
 */
namespace StaRTS.Main.Views.UX.Screens
{
	public delegate void OnTransInComplete();
}
