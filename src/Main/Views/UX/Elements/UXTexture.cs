namespace StaRTS.Main.Views.UX.Elements
{
	/// <summary>
	/// The art is not shipped, so a texture is known by its name alone.
	/// </summary>
	public class UXTexture : UXElement
	{
		public string TextureName { get; private set; }

		public void LoadTexture(string name)
		{
			this.TextureName = name;
		}
	}
}
