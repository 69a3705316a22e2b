/*
 * Base for screens that close when BtnClose is tapped. Each subclass must call InitButtons from
 * OnScreenLoaded, and its asset must contain a BtnClose.
 */
using StaRTS.Main.Views.UX.Elements;

namespace StaRTS.Main.Views.UX.Screens
{
	/// <summary>
	/// A screen that its BtnClose closes.
	/// </summary>
	public abstract class ClosableScreen : ScreenBase
	{
		protected ClosableScreen(string assetName)
			: base(assetName)
		{
		}

		protected override void InitButtons()
		{
			this.GetElement<UXButton>("BtnClose").OnClicked = new UXButtonClickedDelegate(this.OnCloseButtonClicked);
		}

		private void OnCloseButtonClicked(UXButton button)
		{
			this.Close(null);
		}
	}
}
