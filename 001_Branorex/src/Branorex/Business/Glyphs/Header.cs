namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// The page header design element; a fluid header spans the whole page width.
	/// </summary>
	public class Header : Box
	{
		public Header(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}

		public bool IsFluid
		{
			get { return GetAttribute("IsFluid", false); }
			set { SetAttribute("IsFluid", value); }
		}
	}
}
