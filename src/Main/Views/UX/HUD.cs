/*
 * Builds the heads-up view from gui_hud and wires its newspaper button to open a NewspaperScreen;
 * it can also open the planet view. UpdateNewsRedPoint recomputes the red point's visibility from
 * the prefs, the clock, the player's faction and the newspaper data. Because it reads all those
 * services, it can run only after they are set.
 */
using StaRTS.Externals.EnvironmentManager;
using StaRTS.Main.Controllers;
using StaRTS.Main.Models;
using StaRTS.Main.Models.Player;
using StaRTS.Main.Models.ValueObjects;
using StaRTS.Main.Views.UX.Elements;
using StaRTS.Main.Views.UX.Screens;
using StaRTS.Utils.Core;
using System.Collections.Generic;
using System.Linq;

namespace StaRTS.Main.Views.UX
{
	public class HUD : UXFactory
	{
		public HUD()
			: base("gui_hud")
		{
			this.GetElement<UXButton>("BtnNewspaper").OnClicked = new UXButtonClickedDelegate(this.OnNewspaperButtonClicked);
		}

		private void OnNewspaperButtonClicked(UXButton button)
		{
			Service.Get<ScreenController>().AddScreen(new NewspaperScreen(null));
		}

		public void OpenPlanetViewScreen()
		{
			Service.Get<ScreenController>().AddScreen(new PlanetDetailsScreen());
		}

		/// <summary>
		/// The red point shows while an entry that can show now, with ShowNewspaper, is not viewed.
		/// </summary>
		public void UpdateNewsRedPoint()
		{
			HashSet<string> viewed = new HashSet<string>(Service.Get<ServerPlayerPrefs>().GetPref(ServerPref.NewspaperArticlesViewed).Split(NewspaperScreen.NEWSPAPER_PREFS_DELIMITER));
			// Example: a time of 1000 with an offset of 3600 makes CanShow test each entry against
			// local time 4600.
			int time = (int)ServerTime.Time;
			int timezoneOffsetSeconds = Service.Get<EnvironmentController>().GetTimezoneOffsetSeconds();
			FactionType faction = Service.Get<CurrentPlayer>().Faction;
			this.GetElement<UXSprite>("SpriteNewsRedPoint").Visible = Service.Get<IDataController>().GetAll<NewspaperEntryVO>().Any(entry => entry.ShowNewspaper && entry.CanShow(time, timezoneOffsetSeconds, faction) && !viewed.Contains(entry.Uid));
		}
	}
}
