/*
 * Observer notified with a float view clock time step dt.
 */
namespace StaRTS.Utils.Scheduling
{
	public interface IViewClockTimeObserver
	{
		void OnViewClockTime(float dt);
	}
}
