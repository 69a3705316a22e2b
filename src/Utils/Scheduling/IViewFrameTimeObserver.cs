/*
 * Observer notified with a float view frame time step dt.
 */
namespace StaRTS.Utils.Scheduling
{
	public interface IViewFrameTimeObserver
	{
		void OnViewFrameTime(float dt);
	}
}
