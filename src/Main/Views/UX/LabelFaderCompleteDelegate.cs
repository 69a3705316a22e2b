/*
 * Callback that receives a LabelFader and returns nothing.
 */
namespace StaRTS.Main.Views.UX
{
	public delegate void LabelFaderCompleteDelegate(LabelFader fader);
}
