/*
 * A view element that holds the text a label displays.
 */
namespace StaRTS.Main.Views.UX.Elements
{
	public class UXLabel : UXElement
	{
		public string Text { get; set; }
	}
}
