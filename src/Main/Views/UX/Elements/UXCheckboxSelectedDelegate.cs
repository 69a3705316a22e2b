/*
 * Callback that receives a UXCheckbox and a selected flag and returns nothing.
 */
namespace StaRTS.Main.Views.UX.Elements
{
	public delegate void UXCheckboxSelectedDelegate(UXCheckbox checkbox, bool selected);
}
