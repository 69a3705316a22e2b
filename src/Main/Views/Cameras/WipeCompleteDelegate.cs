/*
 * Callback that hands back one untyped cookie object when invoked and returns nothing.
 */
namespace StaRTS.Main.Views.Cameras
{
	public delegate void WipeCompleteDelegate(object cookie);
}
