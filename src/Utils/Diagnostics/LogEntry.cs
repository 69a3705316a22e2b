/*
 * Declares a log entry class that has no members of its own.
 */
namespace StaRTS.Utils.Diagnostics
{
	public class LogEntry
	{
	}
}
