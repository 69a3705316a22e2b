namespace StaRTS.Main.Models
{
	/// <summary>
	/// Nothing is zero, so an entry without an action shows no button for it.
	/// </summary>
	public enum NewspaperAction
	{
		Nothing,
		Campaign,
		Tournament,
		Store,
		External,
		Tapjoy,
		Adcolony,
		Rate
	}
}
