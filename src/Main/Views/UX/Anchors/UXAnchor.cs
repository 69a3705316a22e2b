/*
 * Declares an anchor class that has no members of its own.
 */
namespace StaRTS.Main.Views.UX.Anchors
{
	public class UXAnchor
	{
	}
}
