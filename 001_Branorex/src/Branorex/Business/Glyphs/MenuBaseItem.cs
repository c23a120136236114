namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// Base of the top menu item boxes.
	/// </summary>
	public class MenuBaseItem : Box
	{
		public MenuBaseItem(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}

		/// <summary>
		/// How far the item reaches down over the menu's bottom border, in pixels.
		/// </summary>
		public int BottomOverlapSize
		{
			get { return GetAttribute("BottomOverlapSize", 0); }
			set { SetAttribute("BottomOverlapSize", value); }
		}

		/// <summary>
		/// The corner radius of a tab in the responsive (narrow) menu.
		/// </summary>
		public int GetResponsiveTabbedRadius()
		{
			return GetAttribute("ResponsiveTabbedRadius", 0);
		}
	}
}
