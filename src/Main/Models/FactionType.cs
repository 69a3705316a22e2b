namespace StaRTS.Main.Models
{
	/// <summary>
	/// Invalid is zero: no faction set.
	/// </summary>
	public enum FactionType
	{
		Invalid,
		Empire,
		Rebel
	}
}
