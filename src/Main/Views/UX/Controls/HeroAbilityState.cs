/*
 * Four ability states, Dormant through CoolingDown, valued 0 to 3 in declaration order.
 */
namespace StaRTS.Main.Views.UX.Controls
{
	public enum HeroAbilityState
	{
		Dormant,
		Prepared,
		InUse,
		CoolingDown
	}
}
