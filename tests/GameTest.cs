using StaRTS.Externals.AdColony;
using StaRTS.Externals.Tapjoy;
using StaRTS.Main;
using StaRTS.Main.Controllers;
using StaRTS.Main.Models;
using StaRTS.Main.Models.ValueObjects;
using StaRTS.Main.Utils;
using StaRTS.Main.Utils.Events;
using StaRTS.Main.Views.UX;
using StaRTS.Main.Views.UX.Elements;
using StaRTS.Main.Views.UX.Screens;
using StaRTS.Utils;
using StaRTS.Utils.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StaRTS.Tests
{
	/// <summary>
	/// Each test starts the game afresh, with the stand-ins' switches on, the console captured and the
	/// newspaper, offer-wall and video events recorded as "Id cookie".
	/// </summary>
	public abstract class GameTest : IDisposable, IEventObserver
	{
		protected readonly StringWriter Output = new StringWriter();
		protected readonly List<string> Events = new List<string>();
		/// <summary>
		/// Kept so that Dispose can restore the real console.
		/// </summary>
		private readonly TextWriter console = Console.Out;

		protected GameTest()
		{
			// Reset because a previous test may have turned these off.
			TapjoyManager.Enabled = true;
			AdColonyController.VideoAvailable = true;
			GameConstants.ADCOLONY_ENABLED = true;
			Console.SetOut(this.Output);
			new GameObject().AddComponent<DORSALIO_Control>();
			// Registered after AddComponent, because Awake creates the EventManager; returning
			// NotEaten lets other observers still hear each event.
			foreach (EventId id in new[] { EventId.NewspaperItemSelected, EventId.TapjoyOfferWallSelect, EventId.AdColonyOpen })
				Service.Get<EventManager>().RegisterObserver(this, id, EventPriority.Notification);
		}

		public EatResponse OnEvent(EventId id, object cookie)
		{
			this.Events.Add(id + " " + cookie);
			return EatResponse.NotEaten;
		}

		public void Dispose()
		{
			Console.SetOut(this.console);
		}

		protected static T Top<T>() where T : ScreenBase
		{
			return Service.Get<ScreenController>().GetHighestLevelScreen<T>();
		}

		protected static HUD Hud => Service.Get<UXController>().HUD;

		protected static void Tap(UXFactory screen, string name)
		{
			// Unlike the host, this skips the visibility check and throws if the element is
			// missing, is not a button, or has no handler.
			UXElement element = screen.GetElement<UXElement>(name);
			if (element is UXCheckbox checkbox)
				checkbox.Selected = true;
			else
				((UXButton)element).OnClicked((UXButton)element);
		}

		/// <summary>
		/// Replaces the shipped entries with these, in this SortOrder, showing now to every faction.
		/// </summary>
		protected static void UseEntries(params NewspaperEntryVO[] entries)
		{
			// SortOrder follows argument order, so the first entry gets 0 and the second gets 1.
			for (int index = 0; index < entries.Length; ++index)
				entries[index].SortOrder = index;
			// This replaces the data after boot, so the red point computed in Awake still reflects
			// the shipped data until UpdateNewsRedPoint runs again.
			Service.Set<IDataController>(new Entries(entries));
		}

		protected static NewspaperEntryVO Entry(string uid, NewspaperAction action, bool showNewspaper = true, NewspaperAction secondary = NewspaperAction.Nothing)
		{
			// With StartTime 0, EndTime int.MaxValue and Faction Invalid, CanShow holds for any
			// faction and any local time from 0 up to int.MaxValue minus one.
			return new NewspaperEntryVO { Uid = uid, ImageName = uid, ThumbnailName = uid, TitleText = uid + "_title", AdditionalText = uid + "_text", Action = action, ActionText = uid + "_action", ActionArgs = "https://example.com/" + uid, SecondaryAction = secondary, SecondaryActionText = uid + "_secondary", ShowNewspaper = showNewspaper, EndTime = int.MaxValue };
		}

		protected static string[] Thumbs(NewspaperScreen screen)
		{
			return screen.GetElement<UXGrid>("GridThumbs").Children.Select(item => item.Name).ToArray();
		}

		private class Entries : IDataController
		{
			private readonly NewspaperEntryVO[] entries;

			public Entries(NewspaperEntryVO[] entries)
			{
				this.entries = entries;
			}

			public IEnumerable<T> GetAll<T>()
			{
				// Cast works only when T is NewspaperEntryVO or one of its bases; any other type
				// throws once enumerated.
				return this.entries.Cast<T>();
			}
		}
	}
}
