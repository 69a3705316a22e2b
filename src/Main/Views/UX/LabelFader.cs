/*
 * Declares a label fader class that has no members of its own.
 */
namespace StaRTS.Main.Views.UX
{
	public class LabelFader
	{
	}
}
