/*
 * Scroll sprite contract: set up from a UXFactory and scroll view, update with the scroll position
 * and scrollability, or hide the sprites.
 */
namespace StaRTS.Main.Views.UX.Elements
{
	public interface IUXScrollSpriteHandler
	{
		void InitScrollSprites(UXFactory source, UIScrollView scrollView, float scrollPosition, bool isScrollable);

		void HideScrollSprites();

		void UpdateScrollSprites(UIScrollView scrollView, float scrollPosition, bool isScrollable);
	}
}
