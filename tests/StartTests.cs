/*
 * Runs the console host against scripted input and checks the HUD tree it prints, then checks the
 * delivery order of EventManager. Observer adds its name and the cookie to a shared list and
 * answers with a fixed EatResponse, so the list shows who heard an event and in what order.
 */
using StaRTS.Main.Utils.Events;
using StaRTS.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace StaRTS.Tests
{
	public class StartTests : GameTest
	{
		[Fact]
		public void HostDrawsTheHudWithItsRedPointAndSaysWhatItLacks()
		{
			// The host reads commands from standard input. An unknown element is reported by name,
			// and the HUD is printed again.
			Console.SetIn(new StringReader("tap BtnNothing\n"));
			Host.Program.Main();
			// Newlines become bars, and two spaces of indentation per level show nesting.
			Assert.Equal("gui_hud|  BtnNewspaper|    SpriteNewsRedPoint|gui_hud has no element BtnNothing|gui_hud|  BtnNewspaper|    SpriteNewsRedPoint|", this.Output.ToString().Replace(Environment.NewLine, "|"));
		}

		[Fact]
		public void EventsGoFromTheHigherPriorityDownAndStopWhenEaten()
		{
			EventManager events = new EventManager();
			List<string> heard = new List<string>();
			events.RegisterObserver(new Observer("low", EatResponse.NotEaten, heard), EventId.AdColonyOpen, EventPriority.AfterDefault);
			events.RegisterObserver(new Observer("first", EatResponse.NotEaten, heard), EventId.AdColonyOpen, EventPriority.Default);
			events.RegisterObserver(new Observer("high", EatResponse.NotEaten, heard), EventId.AdColonyOpen, EventPriority.Notification);
			events.RegisterObserver(new Observer("second", EatResponse.Eaten, heard), EventId.AdColonyOpen, EventPriority.Default);
			events.RegisterObserver(new Observer("third", EatResponse.NotEaten, heard), EventId.AdColonyOpen, EventPriority.Default);
			// Notification is heard before Default, and Default before AfterDefault; the three
			// Default observers hear it in registration order. "second" eats the event, so "third"
			// and "low" never hear it.
			events.SendEvent(EventId.AdColonyOpen, "store");
			// No observer is registered for this event, so it adds nothing to the list.
			events.SendEvent(EventId.TapjoyOfferWallSelect, "tapjoy");
			Assert.Equal(new[] { "high store", "first store", "second store" }, heard);
		}

		private class Observer : IEventObserver
		{
			private readonly string name;
			private readonly EatResponse response;
			private readonly List<string> heard;

			public Observer(string name, EatResponse response, List<string> heard)
			{
				this.name = name;
				this.response = response;
				this.heard = heard;
			}

			public EatResponse OnEvent(EventId id, object cookie)
			{
				this.heard.Add(this.name + " " + cookie);
				return this.response;
			}
		}
	}
}
