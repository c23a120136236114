namespace Branorex.Business.Glyphs.Navigation
{
	/// <summary>
	/// Base of the separators between menu items.
	/// </summary>
	public abstract class ItemSeparatorBase : DesignGlyph
	{
		protected ItemSeparatorBase(string name, GlyphStorage storage)
			: base(storage, name)
		{
		}

		/// <summary>
		/// The space the separator takes between two items, in pixels.
		/// </summary>
		public int Distance
		{
			get { return GetAttribute("Distance", 0); }
			set { SetAttribute("Distance", value); }
		}
	}
}
