/*
 * Callback that passes back one untyped cookie object and returns nothing.
 */
namespace StaRTS.Main.Views.Animation
{
	public delegate void TransitionVisualsLoadedDelegate(object cookie);
}
