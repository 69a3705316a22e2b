/*
 * Supplies the current simulation time as an unsigned integer Now.
 */
namespace StaRTS.Utils.Scheduling
{
	public interface ISimTimeProvider
	{
		uint Now
		{
			get;
		}
	}
}
