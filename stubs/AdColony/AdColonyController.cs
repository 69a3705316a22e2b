// Stand-in for the AdColony video-ad service: it listens for AdColonyOpen and "plays" the video by printing it.
using StaRTS.Main.Utils.Events;
using StaRTS.Utils;
using StaRTS.Utils.Core;
using System;

namespace StaRTS.Externals.AdColony
{
	public class AdColonyController : IEventObserver
	{
		/// <summary>
		/// On by default; a test may say that no video is available.
		/// </summary>
		public static bool VideoAvailable = true;

		public AdColonyController()
		{
			Service.Get<EventManager>().RegisterObserver(this, EventId.AdColonyOpen, EventPriority.Default);
		}

		public bool IsVideoAvailable(AdColonyZone zone)
		{
			return VideoAvailable;
		}

		public EatResponse OnEvent(EventId id, object cookie)
		{
			Console.WriteLine("[adcolony] the video plays (" + cookie + ")");
			return EatResponse.NotEaten;
		}
	}
}
