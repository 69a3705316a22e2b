/*
 * Callback that passes back one untyped cookie object and returns nothing.
 */
namespace StaRTS.Main.Views.UX
{
	public delegate void UXFactoryLoadDelegate(object cookie);
}
