/*
 * Names six event priority levels, with ServerAfterOthers at value 0 and Notification at value 5.
 */
namespace StaRTS.Main.Utils.Events
{
	public enum EventPriority
	{
		ServerAfterOthers,
		MeshCombineAfterOthers,
		AfterDefault,
		Default,
		BeforeDefault,
		Notification
	}
}
