/*
 * Shows an AlertScreen with a callback and a cookie. With false as the first argument it uses the
 * text-only layout, with no image or secondary button, and BtnClose closes it and calls back with
 * a null result and the cookie.
 */
using StaRTS.Main.Views.UX.Elements;
using StaRTS.Main.Views.UX.Screens;
using Xunit;

namespace StaRTS.Tests
{
	public class ScreenTests : GameTest
	{
		[Fact]
		public void AlertShowsItsTextOnTheSmallDialogAndClosesWithTheCookie()
		{
			object[] result = null;
			AlertScreen.ShowModal(false, "Title", "Message", (modalResult, cookie) => result = new[] { modalResult, cookie }, "cookie");
			AlertScreen alert = Top<AlertScreen>();
			Assert.Equal("Title", alert.GetElement<UXLabel>("LabelTitle").Text);
			Assert.Equal("Message", alert.GetElement<UXLabel>("LabelBody").Text);
			Assert.True(alert.GetElement<UXLabel>("LabelBody").Visible);
			Assert.False(alert.GetElement<UXTexture>("TextureImage").Visible);
			Assert.False(alert.GetElement<UXButton>("BtnSecondary").Visible);
			Tap(alert, "BtnClose");
			Assert.Null(Top<ScreenBase>());
			Assert.Equal(new object[] { null, "cookie" }, result);
		}
	}
}
