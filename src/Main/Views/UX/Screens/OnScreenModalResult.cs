/*
 * Callback that receives an untyped result and an untyped cookie and returns nothing.
 */
namespace StaRTS.Main.Views.UX.Screens
{
	public delegate void OnScreenModalResult(object result, object cookie);
}
