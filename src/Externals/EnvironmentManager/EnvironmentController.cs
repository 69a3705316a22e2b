using System;

namespace StaRTS.Externals.EnvironmentManager
{
	public class EnvironmentController
	{
		/// <summary>
		/// The local clock's offset from UTC now, in seconds.
		/// </summary>
		public int GetTimezoneOffsetSeconds()
		{
			return (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalSeconds;
		}
	}
}
