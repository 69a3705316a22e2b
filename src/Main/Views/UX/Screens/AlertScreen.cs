/*
 * Shows a title and a message on the shared small dialog and hides the dialog parts an alert does
 * not use. ShowModal stores the result callback and cookie, which Close later passes back, then
 * adds the screen. AddScreen runs OnScreenLoaded at once, and that fills the labels.
 */
using StaRTS.Main.Controllers;
using StaRTS.Main.Views.UX.Elements;
using StaRTS.Utils.Core;

namespace StaRTS.Main.Views.UX.Screens
{
	/// <summary>
	/// A title and a message on the shared small dialog, which its BtnClose closes.
	/// </summary>
	public class AlertScreen : ClosableScreen
	{
		private static readonly string[] UNUSED_PARTS = new string[] { "LabelBodyWImage", "TextureImage", "1option", "BtnPrimary_2option", "BtnSecondary", "2optionPay", "Requirement", "BtnSkip" };
		private readonly string title;
		private readonly string message;

		private AlertScreen(string title, string message)
			: base("gui_dialog_small")
		{
			this.title = title;
			this.message = message;
		}

		public static void ShowModal(bool isFatal, string title, string message, OnScreenModalResult onModalResult, object modalResultCookie)
		{
			AlertScreen screen = new AlertScreen(title, message);
			screen.OnModalResult = onModalResult;
			screen.ModalResultCookie = modalResultCookie;
			Service.Get<ScreenController>().AddScreen(screen);
		}

		protected override void OnScreenLoaded()
		{
			// Wires BtnClose through ClosableScreen so that the alert can close.
			this.InitButtons();
			this.GetElement<UXLabel>("LabelTitle").Text = this.title;
			this.GetElement<UXLabel>("LabelBody").Text = this.message;
			// GetElement throws if the dialog asset lacks any of these names.
			foreach (string name in AlertScreen.UNUSED_PARTS)
				this.GetElement<UXElement>(name).Visible = false;
		}
	}
}
