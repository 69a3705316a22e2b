using StaRTS.Main.Views.UX.Elements;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace StaRTS.Main.Views.UX
{
	/// <summary>
	/// Loads the view Assets/&lt;assetName&gt;.txt: one element a line, "Name Type", children indented two
	/// spaces under their parent, Type a class of StaRTS.Main.Views.UX.Elements.
	/// </summary>
	public class UXFactory
	{
		public string AssetName { get; private set; }

		public List<UXElement> Elements { get; private set; }

		public UXFactory(string assetName)
		{
			this.AssetName = assetName;
			this.Elements = new List<UXElement>();
			List<UXElement> parents = new List<UXElement>();
			foreach (string line in File.ReadAllLines(Path.Combine(Application.streamingAssetsPath, assetName + ".txt")))
			{
				string[] parts = line.Trim().Split(' ');
				if (parts.Length < 2)
					continue;
				int depth = (line.Length - line.TrimStart().Length) / 2;
				UXElement element = (UXElement)Activator.CreateInstance(Type.GetType("StaRTS.Main.Views.UX.Elements." + parts[1], true));
				element.Name = parts[0];
				if (depth == 0)
					this.Elements.Add(element);
				else
					parents[depth - 1].AddChild(element);
				parents.RemoveRange(depth, parents.Count - depth);
				parents.Add(element);
			}
		}

		/// <summary>
		/// Finds the element anywhere in the view, list items included.
		/// </summary>
		public T GetElement<T>(string name) where T : UXElement
		{
			foreach (UXElement element in this.Elements)
			{
				UXElement found = element.Find(name);
				if (found != null)
					return (T)found;
			}
			throw new KeyNotFoundException(this.AssetName + " has no element " + name);
		}
	}
}
