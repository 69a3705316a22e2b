using StaRTS.Main.Views.UX.Screens;
using System.Collections.Generic;

namespace StaRTS.Main.Controllers
{
	/// <summary>
	/// The open screens, the last added on top.
	/// </summary>
	public class ScreenController
	{
		private readonly List<ScreenBase> screens = new List<ScreenBase>();

		public void AddScreen(ScreenBase screen)
		{
			this.screens.Add(screen);
			screen.Loaded();
		}

		internal void RemoveScreen(ScreenBase screen)
		{
			this.screens.Remove(screen);
		}

		/// <summary>
		/// The topmost open screen of type T, or null.
		/// </summary>
		public T GetHighestLevelScreen<T>() where T : ScreenBase
		{
			for (int index = this.screens.Count - 1; index >= 0; --index)
			{
				T screen = this.screens[index] as T;
				if (screen != null)
					return screen;
			}
			return null;
		}
	}
}
