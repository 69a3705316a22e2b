/*
 * A view element known by its sprite name, which may be null.
 */
namespace StaRTS.Main.Views.UX.Elements
{
	public class UXSprite : UXElement
	{
		public string SpriteName { get; set; }
	}
}
