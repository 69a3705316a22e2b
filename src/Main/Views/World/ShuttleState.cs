/*
 * Shuttle states, with None at 0, then Landing, Idle, LiftOff and Hover.
 */
namespace StaRTS.Main.Views.World
{
	public enum ShuttleState
	{
		None,
		Landing,
		Idle,
		LiftOff,
		Hover
	}
}
