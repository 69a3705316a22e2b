/*
 * Lets a class receive an event by id with an untyped cookie and report whether it ate it.
 */
using StaRTS.Utils;

namespace StaRTS.Main.Utils.Events
{
	public interface IEventObserver
	{
		EatResponse OnEvent(EventId id, object cookie);
	}
}
