/*
 * Callback that receives an integer star number and returns nothing.
 */
namespace StaRTS.Main.Views
{
	public delegate void StarAnimationCompleteDelegate(int starNumber);
}
