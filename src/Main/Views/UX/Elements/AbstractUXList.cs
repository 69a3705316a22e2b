using System.Collections.Generic;
using System.Linq;

namespace StaRTS.Main.Views.UX.Elements
{
	/// <summary>
	/// A list whose items are copies of a template child; the items are its children.
	/// </summary>
	public abstract class AbstractUXList : UXElement
	{
		private UXElement template;

		private readonly Dictionary<string, UXElement> clones = new Dictionary<string, UXElement>();

		private readonly Dictionary<UXElement, int> sortOrders = new Dictionary<UXElement, int>();

		/// <summary>
		/// The item last brought into view, or null.
		/// </summary>
		public UXElement ScrolledItem { get; private set; }

		/// <summary>
		/// The child of that name leaves the list and becomes the hidden template.
		/// </summary>
		public void SetTemplateItem(string name)
		{
			this.template = this.Find(name);
			this.template.Visible = false;
			this.Children.Remove(this.template);
		}

		public UXElement CloneTemplateItem(string itemUid)
		{
			UXElement item = this.template.Clone();
			item.Name = itemUid;
			item.Visible = true;
			this.clones[itemUid] = item;
			return item;
		}

		public T GetSubElement<T>(string itemUid, string name) where T : UXElement
		{
			return (T)this.clones[itemUid].Find(name);
		}

		public void AddItem(UXElement item, int sortOrder)
		{
			this.sortOrders[item] = sortOrder;
			this.AddChild(item);
		}

		public void RepositionItems()
		{
			List<UXElement> items = this.Children.OrderBy(item => this.sortOrders[item]).ToList();
			this.Children.Clear();
			this.Children.AddRange(items);
		}

		/// <summary>
		/// An index past the items scrolls nowhere.
		/// </summary>
		public void ScrollToItem(int index)
		{
			if (index < this.Children.Count)
				this.ScrolledItem = this.Children[index];
		}
	}
}
