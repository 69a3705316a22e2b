using System;

namespace StaRTS.Main.Models
{
	public static class ServerTime
	{
		/// <summary>
		/// Unix seconds; the server's clock is not here, so this machine's stands for it.
		/// </summary>
		public static uint Time
		{
			get { return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
		}
	}
}
