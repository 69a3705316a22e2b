/*
 * Timer callback that receives an unsigned timer id and an untyped cookie.
 */
namespace StaRTS.Utils.Scheduling
{
	public delegate void TimerDelegate(uint id, object cookie);
}
