/*
 * A view element whose OnClicked handler runs when it is tapped.
 */
namespace StaRTS.Main.Views.UX.Elements
{
	public class UXButton : UXElement
	{
		public UXButtonClickedDelegate OnClicked;
	}
}
