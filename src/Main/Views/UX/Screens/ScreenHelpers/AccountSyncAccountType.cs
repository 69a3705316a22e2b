/*
 * Three account setups: a single account, or the primary or secondary of several accounts.
 */
namespace StaRTS.Main.Views.UX.Screens.ScreenHelpers
{
	public enum AccountSyncAccountType
	{
		SingleAccount,
		MultipleAccountsPrimary,
		MultipleAccountsSecondary
	}
}
