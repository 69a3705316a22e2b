/*
 * Log sink contract that accepts one LogEntry per AddLogMessage call.
 */
namespace StaRTS.Utils.Diagnostics
{
	public interface ILogAppender
	{
		void AddLogMessage(LogEntry logEntry);
	}
}
