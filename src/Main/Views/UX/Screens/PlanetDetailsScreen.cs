namespace StaRTS.Main.Views.UX.Screens
{
	/// <summary>
	/// The planet view of the rest of the game; here only what the newspaper opens.
	/// </summary>
	public class PlanetDetailsScreen : ClosableScreen
	{
		public PlanetDetailsScreen()
			: base("gui_planet_details")
		{
		}

		protected override void OnScreenLoaded()
		{
			this.InitButtons();
		}
	}
}
