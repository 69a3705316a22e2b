/*
 * Six chat filter values, with Invalid at 0 followed by ShowAll through Updates.
 */
namespace StaRTS.Main.Views.UX.Tags
{
	public enum ChatFilterType
	{
		Invalid,
		ShowAll,
		Messages,
		Requests,
		Replays,
		Updates
	}
}
