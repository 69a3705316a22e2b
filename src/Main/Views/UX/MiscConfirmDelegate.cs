/*
 * Callback that receives one boolean accept flag and returns nothing.
 */
namespace StaRTS.Main.Views.UX
{
	public delegate void MiscConfirmDelegate(bool accept);
}
