/*
 * Opens the free crystals dialog through OffersScreen.ShowModal, checks its text, image and which
 * parts are hidden, and then taps each button. The primary button raises the Tapjoy offer wall
 * event and shows the wall. The secondary button plays the store video, or swaps the dialog for a
 * No Offers alert when AdColonyController.VideoAvailable is off.
 */
using StaRTS.Externals.AdColony;
using StaRTS.Main.Views.UX.Elements;
using StaRTS.Main.Views.UX.Screens;
using Xunit;

namespace StaRTS.Tests
{
	public class OffersTests : GameTest
	{
		[Fact]
		public void ShowsTheOffersAndTheTapjoyButtonOpensTheWall()
		{
			OffersScreen.ShowModal();
			OffersScreen offers = Top<OffersScreen>();
			Assert.Equal("Free Crystals", offers.GetElement<UXLabel>("LabelTitle").Text);
			Assert.Equal("Earn crystals by trying offers or watching a video.", offers.GetElement<UXLabel>("LabelBodyWImage").Text);
			Assert.Equal("JawaCrystals_alert", offers.GetElement<UXTexture>("TextureImage").TextureName);
			Assert.Equal("BtnGold", offers.GetElement<UXSprite>("SpriteBkgSecondary").SpriteName);
			Assert.Equal("Offers", offers.GetElement<UXLabel>("LabelBtnPrimary_2option").Text);
			Assert.Equal("Watch Video", offers.GetElement<UXLabel>("LabelBtnSecondary").Text);
			foreach (string hidden in new[] { "LabelBody", "1option", "2optionPay", "Requirement", "BtnSkip" })
				Assert.False(offers.GetElement<UXElement>(hidden).Visible);
			// Tapping Offers raises exactly one event and leaves no screen open.
			Tap(offers, "BtnPrimary_2option");
			Assert.Equal(new[] { "TapjoyOfferWallSelect tapjoy" }, this.Events);
			Assert.Contains("[tapjoy] the offer wall is shown", this.Output.ToString());
			Assert.Null(Top<ScreenBase>());
		}

		[Fact]
		public void VideoButtonPlaysTheVideoOrSaysThereIsNone()
		{
			OffersScreen.ShowModal();
			Tap(Top<OffersScreen>(), "BtnSecondary");
			Assert.Contains("[adcolony] the video plays (store)", this.Output.ToString());
			Assert.Null(Top<ScreenBase>());
			// With no video ready, the offers screen closes and a No Offers alert takes its place.
			AdColonyController.VideoAvailable = false;
			OffersScreen.ShowModal();
			Tap(Top<OffersScreen>(), "BtnSecondary");
			Assert.Null(Top<OffersScreen>());
			Assert.Equal("No Offers", Top<AlertScreen>().GetElement<UXLabel>("LabelTitle").Text);
		}
	}
}
