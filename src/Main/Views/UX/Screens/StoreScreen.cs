namespace StaRTS.Main.Views.UX.Screens
{
	/// <summary>
	/// The store of the rest of the game; here only what the newspaper opens.
	/// </summary>
	public class StoreScreen : ClosableScreen
	{
		public StoreScreen()
			: base("gui_store")
		{
		}

		protected override void OnScreenLoaded()
		{
			this.InitButtons();
		}
	}
}
