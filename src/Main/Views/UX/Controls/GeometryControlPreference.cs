/*
 * Three animation preferences, ordered from NoAnimation at 0 to AnimationAlways at 2.
 */
namespace StaRTS.Main.Views.UX.Controls
{
	public enum GeometryControlPreference
	{
		NoAnimation,
		AnimationPreferred,
		AnimationAlways
	}
}
