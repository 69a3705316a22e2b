/*
 * Drives the newspaper screen through the game test harness. Each test opens the screen from the
 * HUD or directly at a given entry, taps thumbs and buttons, and then checks element state,
 * recorded events, console output and the saved viewed-articles pref. Entry visibility is tested
 * separately against a time window and a faction. Scroll position is only checked after
 * MonoBehaviour.RunFrame. Action tests go through Act, which opens a fresh newspaper for each tap.
 */
using StaRTS.Main.Controllers;
using StaRTS.Main.Models;
using StaRTS.Main.Models.Player;
using StaRTS.Main.Models.ValueObjects;
using StaRTS.Main.Utils;
using StaRTS.Externals.AdColony;
using StaRTS.Externals.Tapjoy;
using StaRTS.Main.Views.UX.Elements;
using StaRTS.Main.Views.UX.Screens;
using StaRTS.Utils.Core;
using UnityEngine;
using Xunit;

namespace StaRTS.Tests
{
	public class NewspaperTests : GameTest
	{
		[Fact]
		public void OpensFromTheHudWithTheArticlesThePlayerCanSee()
		{
			// Without UseEntries the harness's own articles are listed, and the first thumb starts
			// selected with its image, title and Play button shown.
			Tap(Hud, "BtnNewspaper");
			NewspaperScreen news = Top<NewspaperScreen>();
			Assert.Equal(new[] { "news_outpostthumb", "news_crystalsthumb", "news_storethumb", "news_notesthumb" }, Thumbs(news));
			Assert.True(news.GetElement<UXCheckbox>("news_outpostthumb").Selected);
			Assert.Equal("news_outpost", news.GetElement<UXTexture>("NewsImageLarge").TextureName);
			Assert.Equal("The Outer Rim Outpost", news.GetElement<UXLabel>("LabelNextChapterIntro").Text);
			Assert.Equal("Play", news.GetElement<UXLabel>("LabelBtnAction").Text);
			Assert.True(news.GetElement<UXButton>("BtnAction").Visible);
			UXGrid grid = news.GetElement<UXGrid>("GridThumbs");
			// The grid has not scrolled to the selected thumb when the screen opens. After one
			// frame it rests on the first thumb.
			Assert.Null(grid.ScrolledItem);
			MonoBehaviour.RunFrame();
			Assert.Equal("news_outpostthumb", grid.ScrolledItem.Name);
		}

		[Fact]
		public void OpensAtTheEntryAskedFor()
		{
			// Passing an entry uid selects that entry instead of the first one, and the grid
			// scrolls to it after a frame.
			Service.Get<ScreenController>().AddScreen(new NewspaperScreen("news_store"));
			NewspaperScreen news = Top<NewspaperScreen>();
			Assert.True(news.GetElement<UXCheckbox>("news_storethumb").Selected);
			Assert.False(news.GetElement<UXCheckbox>("news_outpostthumb").Selected);
			Assert.Equal("news_store", news.GetElement<UXTexture>("NewsImageLarge").TextureName);
			MonoBehaviour.RunFrame();
			Assert.Equal("news_storethumb", news.GetElement<UXGrid>("GridThumbs").ScrolledItem.Name);
			news.Close(null);
			// news_sale is not among the thumbs listed in the first test, so the screen falls back
			// to the first entry and BtnAction reports news_outpost.
			Service.Get<ScreenController>().AddScreen(new NewspaperScreen("news_sale"));
			// Clearing after the screen opens leaves only the events raised by the tap.
			this.Events.Clear();
			Tap(Top<NewspaperScreen>(), "BtnAction");
			Assert.Contains("NewspaperItemSelected news_outpost", this.Events);
		}

		[Fact]
		public void OpensEmptyWhenNoEntryCanShow()
		{
			// With no entries the grid stays empty and has no scrolled item, even after a frame.
			UseEntries();
			Tap(Hud, "BtnNewspaper");
			UXGrid grid = Top<NewspaperScreen>().GetElement<UXGrid>("GridThumbs");
			MonoBehaviour.RunFrame();
			Assert.Empty(grid.Children);
			Assert.Null(grid.ScrolledItem);
		}

		[Fact]
		public void EntryShowsInItsWindowOnTheLocalClockToItsFaction()
		{
			// The window includes StartTime and excludes EndTime: 99 and 200 fail, while 100 and
			// 199 pass. The second argument is added to the first, so 90 plus 10 lands on 100 and
			// shows, but 190 plus 10 reaches 200 and does not.
			NewspaperEntryVO entry = new NewspaperEntryVO { StartTime = 100, EndTime = 200 };
			Assert.False(entry.CanShow(99, 0, FactionType.Rebel));
			Assert.True(entry.CanShow(100, 0, FactionType.Rebel));
			Assert.True(entry.CanShow(199, 0, FactionType.Empire));
			Assert.False(entry.CanShow(200, 0, FactionType.Rebel));
			Assert.True(entry.CanShow(90, 10, FactionType.Rebel));
			Assert.False(entry.CanShow(190, 10, FactionType.Rebel));
			// With no faction set, the entry shows to Rebel and Empire alike. Once it is set to
			// Empire, it hides from Rebel even at a time inside the window.
			entry.Faction = FactionType.Empire;
			Assert.True(entry.CanShow(150, 0, FactionType.Empire));
			Assert.False(entry.CanShow(150, 0, FactionType.Rebel));
		}

		[Fact]
		public void PickingAThumbShowsItsArticleAndMarksOnlyNewsViewed()
		{
			// Entry c has both a primary and a secondary action, b has Nothing and is built with
			// false, and a is selected on open.
			UseEntries(Entry("a", NewspaperAction.Store), Entry("b", NewspaperAction.Nothing, false), Entry("c", NewspaperAction.Tapjoy, true, NewspaperAction.Adcolony));
			Tap(Hud, "BtnNewspaper");
			NewspaperScreen news = Top<NewspaperScreen>();
			// Picking c deselects a, plays the squad select sound and switches to the alternate
			// layout. The text and the single action button hide, and the two alt labels carry c's
			// action and secondary text.
			Tap(news, "cthumb");
			Assert.False(news.GetElement<UXCheckbox>("athumb").Selected);
			Assert.Contains("[sound] sfx_button_squad_select", this.Output.ToString());
			Assert.False(news.GetElement<UXElement>("NewsTextContainer").Visible);
			Assert.False(news.GetElement<UXButton>("BtnAction").Visible);
			Assert.Equal("c_title", news.GetElement<UXLabel>("LabelNextChapterIntroAlt").Text);
			Assert.Equal("c_action", news.GetElement<UXLabel>("LabelBtnActionAlt1").Text);
			Assert.Equal("c_secondary", news.GetElement<UXLabel>("LabelBtnActionAlt2").Text);
			// b, whose action is Nothing, shows its text but neither action button.
			Tap(news, "bthumb");
			Assert.True(news.GetElement<UXElement>("NewsTextContainer").Visible);
			Assert.False(news.GetElement<UXButton>("BtnAction").Visible);
			Assert.False(news.GetElement<UXButton>("BtnActionAlt1").Visible);
			Assert.Equal("b_text", news.GetElement<UXLabel>("LabelNextChapter").Text);
			// Only the tap on c raised an event; opening the screen and picking b added none.
			Assert.Equal(new[] { "NewspaperItemSelected c" }, this.Events);
			// Closing saves a and c in the order they were viewed, each followed by a bar. b was
			// shown but is left out.
			Tap(news, "BtnClose");
			Assert.Equal("a|c|", Service.Get<ServerPlayerPrefs>().GetPref(ServerPref.NewspaperArticlesViewed));
		}

		[Fact]
		public void ScreenActionsOpenTheirScreenOnceAndCloseTheNewspaper()
		{
			// Each entry is acted on twice, yet a single Close afterwards leaves no StoreScreen or
			// PlanetDetailsScreen, so only one copy was open.
			UseEntries(Entry("store", NewspaperAction.Store), Entry("campaign", NewspaperAction.Nothing, true, NewspaperAction.Campaign));
			this.Act("store", "BtnAction");
			this.Act("store", "BtnAction");
			Top<StoreScreen>().Close(null);
			Assert.Null(Top<StoreScreen>());
			this.Act("campaign", "BtnActionAlt2");
			this.Act("campaign", "BtnActionAlt2");
			Top<PlanetDetailsScreen>().Close(null);
			Assert.Null(Top<PlanetDetailsScreen>());
		}

		[Fact]
		public void ServiceActionsReachTheirServiceOrSayThereIsNothing()
		{
			// Each action is taken with its service on, and the output is checked afterwards for
			// the URL, offer wall and video lines. Rate opens GameConstants.STORE_PAGE_URL.
			UseEntries(Entry("external", NewspaperAction.External), Entry("tapjoy", NewspaperAction.Tapjoy), Entry("video", NewspaperAction.Adcolony), Entry("rate", NewspaperAction.Rate));
			this.Act("external", "BtnAction");
			this.Act("tapjoy", "BtnAction");
			Assert.Contains("TapjoyOfferWallSelect tapjoy", this.Events);
			this.Act("video", "BtnAction");
			this.Act("rate", "BtnAction");
			string output = this.Output.ToString();
			Assert.Contains("[url] https://example.com/external", output);
			Assert.Contains("[tapjoy] the offer wall is shown", output);
			Assert.Contains("[adcolony] the video plays (newspaper)", output);
			Assert.Contains("[url] " + GameConstants.STORE_PAGE_URL, output);
			// With Tapjoy off, or AdColony disabled, the newspaper still closes, but an alert
			// appears instead and is closed before the next step.
			TapjoyManager.Enabled = false;
			this.Act("tapjoy", "BtnAction");
			Top<AlertScreen>().Close(null);
			GameConstants.ADCOLONY_ENABLED = false;
			this.Act("video", "BtnAction");
			Top<AlertScreen>().Close(null);
			GameConstants.ADCOLONY_ENABLED = true;
			// With AdColony on but no video ready, the alert is titled No Offers.
			AdColonyController.VideoAvailable = false;
			this.Act("video", "BtnAction");
			Assert.Equal("No Offers", Top<AlertScreen>().GetElement<UXLabel>("LabelTitle").Text);
		}

		/// <summary>
		/// Opens the newspaper at the entry and taps the button; the newspaper must be gone after.
		/// </summary>
		private void Act(string uid, string button)
		{
			// Events are cleared after the screen opens, so the close event checked below must
			// come from the tap itself.
			Service.Get<ScreenController>().AddScreen(new NewspaperScreen(uid));
			this.Events.Clear();
			Tap(Top<NewspaperScreen>(), button);
			Assert.Null(Top<NewspaperScreen>());
			Assert.Contains("NewspaperItemSelected close", this.Events);
		}

		[Fact]
		public void ClosingKeepsTheViewedArticlesAndUpdatesTheRedPoint()
		{
			// The red point starts visible and stays so after only the first article is seen.
			UXSprite redPoint = Hud.GetElement<UXSprite>("SpriteNewsRedPoint");
			Assert.True(redPoint.Visible);
			Tap(Hud, "BtnNewspaper");
			Tap(Top<NewspaperScreen>(), "BtnClose");
			Assert.True(redPoint.Visible);
			// Closing writes the first, auto-selected article to the server pref and raises the
			// close event.
			Assert.Contains("[server] set pref NewspaperArticlesViewed = news_outpost|", this.Output.ToString());
			Assert.Contains("NewspaperItemSelected close", this.Events);
			Tap(Hud, "BtnNewspaper");
			// Viewing crystals and store appends them after outpost. With those three viewed, the
			// red point hides even though news_notes was never picked.
			Tap(Top<NewspaperScreen>(), "news_crystalsthumb");
			Tap(Top<NewspaperScreen>(), "news_storethumb");
			Tap(Top<NewspaperScreen>(), "BtnClose");
			Assert.Equal("news_outpost|news_crystals|news_store|", Service.Get<ServerPlayerPrefs>().GetPref(ServerPref.NewspaperArticlesViewed));
			Assert.False(redPoint.Visible);
			// On the next close the stored list is rewritten: the empty item and the repeated x
			// are dropped, the existing order is kept and news_outpost is appended, so
			// "x||x|news_store|" becomes "x|news_store|news_outpost|". news_crystals is missing
			// again, so the red point returns.
			Service.Get<ServerPlayerPrefs>().SetPref(ServerPref.NewspaperArticlesViewed, "x||x|news_store|");
			Tap(Hud, "BtnNewspaper");
			Tap(Top<NewspaperScreen>(), "BtnClose");
			Assert.Equal("x|news_store|news_outpost|", Service.Get<ServerPlayerPrefs>().GetPref(ServerPref.NewspaperArticlesViewed));
			Assert.True(redPoint.Visible);
		}
	}
}
