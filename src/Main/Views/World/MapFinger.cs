/*
 * Finger roles Anchor at 0 and Pinch at 1, with Unknown last at 2.
 */
namespace StaRTS.Main.Views.World
{
	public enum MapFinger
	{
		Anchor,
		Pinch,
		Unknown
	}
}
