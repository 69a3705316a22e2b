using System.Collections.Generic;

namespace StaRTS.Main.Views.UX.Elements
{
	public class UXElement
	{
		public string Name { get; set; }

		public bool Visible { get; set; }

		public object Tag { get; set; }

		public UXElement Parent { get; private set; }

		public List<UXElement> Children { get; private set; }

		public UXElement()
		{
			this.Visible = true;
			this.Children = new List<UXElement>();
		}

		public void AddChild(UXElement child)
		{
			child.Parent = this;
			this.Children.Add(child);
		}

		/// <summary>
		/// This element or the first of that name below it, or null.
		/// </summary>
		public UXElement Find(string name)
		{
			if (this.Name == name)
				return this;
			foreach (UXElement child in this.Children)
			{
				UXElement found = child.Find(name);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// A copy of this element and its children, with no parent.
		/// </summary>
		public UXElement Clone()
		{
			UXElement copy = (UXElement)this.MemberwiseClone();
			copy.Parent = null;
			copy.Children = new List<UXElement>();
			foreach (UXElement child in this.Children)
				copy.AddChild(child.Clone());
			return copy;
		}
	}
}
