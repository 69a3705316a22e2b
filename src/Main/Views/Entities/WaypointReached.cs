/*
 * Callback that passes back one untyped cookie object and returns no value.
 */
namespace StaRTS.Main.Views.Entities
{
	public delegate void WaypointReached(object cookie);
}
