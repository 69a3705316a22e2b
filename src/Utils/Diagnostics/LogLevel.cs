/*
 * Log levels None 0, Error 1, Warn 2 and Debug 4; each level other than None is a distinct power
 * of two.
 */
namespace StaRTS.Utils.Diagnostics
{
	public enum LogLevel
	{
		None,
		Error,
		Warn = 2,
		Debug = 4
	}
}
