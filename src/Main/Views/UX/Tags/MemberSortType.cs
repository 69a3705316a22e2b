/*
 * Member sort keys, with Invalid at 0, then Medals through Active at 1 to 6.
 */
namespace StaRTS.Main.Views.UX.Tags
{
	public enum MemberSortType
	{
		Invalid,
		Medals,
		Attacks,
		Defenses,
		Donated,
		Received,
		Active
	}
}
