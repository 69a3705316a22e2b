namespace StaRTS.Main.Views.UX.Elements
{
	/// <summary>
	/// The checkboxes that share a parent are one group: selecting one deselects the others.
	/// </summary>
	public class UXCheckbox : UXElement
	{
		private bool selected;

		public UXCheckboxSelectedDelegate OnSelected;

		public bool Selected
		{
			get { return this.selected; }
			set
			{
				if (value == this.selected)
					return;
				this.selected = value;
				if (value && this.Parent != null)
				{
					foreach (UXElement sibling in this.Parent.Children)
					{
						UXCheckbox checkbox = sibling as UXCheckbox;
						if (checkbox != null && checkbox != this)
							checkbox.Selected = false;
					}
				}
				if (this.OnSelected != null)
					this.OnSelected(this, value);
			}
		}
	}
}
