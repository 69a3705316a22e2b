/*
 * Observer notified with an unsigned integer simulation time step dt.
 */
namespace StaRTS.Utils.Scheduling
{
	public interface ISimTimeObserver
	{
		void OnSimTime(uint dt);
	}
}
