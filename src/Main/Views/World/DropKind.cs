/*
 * Three drop outcomes: a plain drop, a cancelled purchase or a confirmed purchase.
 */
namespace StaRTS.Main.Views.World
{
	public enum DropKind
	{
		JustDrop,
		CancelPurchase,
		ConfirmPurchase
	}
}
