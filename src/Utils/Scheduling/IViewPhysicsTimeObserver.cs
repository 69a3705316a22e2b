/*
 * Observer notified with a float view physics time step dt.
 */
namespace StaRTS.Utils.Scheduling
{
	public interface IViewPhysicsTimeObserver
	{
		void OnViewPhysicsTime(float dt);
	}
}
