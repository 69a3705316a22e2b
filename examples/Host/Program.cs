/*
 * Drives the game from the console. It creates the scene behaviour so that Awake sets up the
 * services, runs one frame, then reads commands from standard input until input ends. Each "tap"
 * command taps a named element on the topmost screen, and "offers" calls OffersScreen.ShowModal.
 * After every command, a frame resumes the waiting coroutines and prints the topmost screen's
 * visible elements as an indented tree.
 */
using StaRTS.Main;
using StaRTS.Main.Controllers;
using StaRTS.Main.Views.UX;
using StaRTS.Main.Views.UX.Elements;
using StaRTS.Main.Views.UX.Screens;
using StaRTS.Utils.Core;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Plays Unity's part and the player's: wakes the game, then runs one command a line from standard
	/// input ("tap NAME", "offers"), one frame after each, and draws the topmost screen as text.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			new GameObject().AddComponent<DORSALIO_Control>();
			Program.Frame();
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				// Split with a limit of two keeps everything after the first space as the name, so
				// "tap Btn X" looks for an element named "Btn X".
				string[] words = line.Trim().Split(' ', 2);
				if (words[0] == "tap" && words.Length == 2)
					Program.Tap(words[1]);
				else if (words[0] == "offers")
					OffersScreen.ShowModal();
				else
					Console.WriteLine("unknown command: " + line);
				Program.Frame();
			}
		}

		private static UXFactory Top()
		{
			// When no screen is open, the HUD counts as the top.
			return (UXFactory)Service.Get<ScreenController>().GetHighestLevelScreen<ScreenBase>() ?? Service.Get<UXController>().HUD;
		}

		private static void Tap(string name)
		{
			UXElement element;
			try
			{
				element = Program.Top().GetElement<UXElement>(name);
			}
			catch (KeyNotFoundException e)
			{
				Console.WriteLine(e.Message);
				return;
			}
			// The element counts as hidden if it or any ancestor is not Visible.
			for (UXElement shown = element; shown != null; shown = shown.Parent)
			{
				if (!shown.Visible)
				{
					Console.WriteLine(name + " is hidden");
					return;
				}
			}
			// A checkbox is selected rather than clicked, which deselects its siblings; a button
			// with no handler falls through to the last branch.
			if (element is UXCheckbox checkbox)
				checkbox.Selected = true;
			else if (element is UXButton button && button.OnClicked != null)
				button.OnClicked(button);
			else
				Console.WriteLine(name + " does nothing when tapped");
		}

		private static void Frame()
		{
			MonoBehaviour.RunFrame();
			UXFactory top = Program.Top();
			Console.WriteLine(top.AssetName);
			foreach (UXElement element in top.Elements)
				Program.Draw(element, "  ");
		}

		private static void Draw(UXElement element, string indent)
		{
			if (!element.Visible)
				return;
			string text = element switch
			{
				UXLabel label => " \"" + label.Text + "\"",
				UXTexture texture => " [" + texture.TextureName + "]",
				UXSprite sprite when sprite.SpriteName != null => " [" + sprite.SpriteName + "]",
				UXCheckbox checkbox when checkbox.Selected => " (selected)",
				_ => string.Empty
			};
			Console.WriteLine(indent + element.Name + text);
			foreach (UXElement child in element.Children)
				Program.Draw(child, indent + "  ");
		}
	}
}
