/*
 * Names the preferences held by ServerPlayerPrefs and sent by SetPrefsCommand.
 */
namespace StaRTS.Main.Models.Player
{
	public enum ServerPref
	{
		NewspaperArticlesViewed
	}
}
