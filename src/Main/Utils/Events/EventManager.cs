using StaRTS.Utils;
using System.Collections.Generic;

namespace StaRTS.Main.Utils.Events
{
	public class EventManager
	{
		private readonly Dictionary<EventId, List<KeyValuePair<IEventObserver, EventPriority>>> observers = new Dictionary<EventId, List<KeyValuePair<IEventObserver, EventPriority>>>();

		/// <summary>
		/// An observer goes after those of its priority or above, so within one priority they run in
		/// the order they registered.
		/// </summary>
		public void RegisterObserver(IEventObserver observer, EventId id, EventPriority priority)
		{
			List<KeyValuePair<IEventObserver, EventPriority>> list;
			if (!this.observers.TryGetValue(id, out list))
			{
				list = new List<KeyValuePair<IEventObserver, EventPriority>>();
				this.observers.Add(id, list);
			}
			int index = list.FindIndex(entry => entry.Value < priority);
			list.Insert(index < 0 ? list.Count : index, new KeyValuePair<IEventObserver, EventPriority>(observer, priority));
		}

		/// <summary>
		/// The larger priority hears the event first; the first observer that eats it stops the rest.
		/// </summary>
		public void SendEvent(EventId id, object cookie)
		{
			List<KeyValuePair<IEventObserver, EventPriority>> list;
			if (!this.observers.TryGetValue(id, out list))
				return;
			foreach (KeyValuePair<IEventObserver, EventPriority> entry in list.ToArray())
			{
				if (entry.Key.OnEvent(id, cookie) == EatResponse.Eaten)
					break;
			}
		}
	}
}
