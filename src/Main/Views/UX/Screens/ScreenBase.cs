using StaRTS.Main.Controllers;
using StaRTS.Main.Utils;
using StaRTS.Utils.Core;

namespace StaRTS.Main.Views.UX.Screens
{
	public abstract class ScreenBase : UXFactory
	{
		protected Lang lang;

		/// <summary>
		/// Called with the modal result and ModalResultCookie when the screen closes.
		/// </summary>
		public OnScreenModalResult OnModalResult;

		public object ModalResultCookie;

		protected ScreenBase(string assetName)
			: base(assetName)
		{
			this.lang = Service.Get<Lang>();
		}

		/// <summary>
		/// ScreenController.AddScreen calls this once, when the screen is on the stack.
		/// </summary>
		protected abstract void OnScreenLoaded();

		internal void Loaded()
		{
			this.OnScreenLoaded();
		}

		/// <summary>
		/// Only the screens call this, from OnScreenLoaded.
		/// </summary>
		protected virtual void InitButtons()
		{
		}

		public virtual void OnDestroyElement()
		{
		}

		public virtual void Close(object modalResult)
		{
			Service.Get<ScreenController>().RemoveScreen(this);
			this.OnDestroyElement();
			if (this.OnModalResult != null)
				this.OnModalResult(modalResult, this.ModalResultCookie);
		}
	}
}
