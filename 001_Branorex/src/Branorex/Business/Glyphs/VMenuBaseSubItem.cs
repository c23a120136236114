namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// Base of the vertical menu subitem boxes.
	/// </summary>
	public class VMenuBaseSubItem : Box
	{
		public VMenuBaseSubItem(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}

		/// <summary>
		/// Whether subitems open as a popup beside the menu instead of below their item.
		/// </summary>
		public bool IsPopupMenu
		{
			get { return GetAttribute("IsPopupMenu", false); }
			set { SetAttribute("IsPopupMenu", value); }
		}

		/// <summary>
		/// The popup rules of the templates are left out unless the subitems open as a popup.
		/// </summary>
		protected override void Build()
		{
			base.Build();

			if (!IsPopupMenu)
			{
				Blocks.Add("PopupMenuType");
			}
		}
	}
}
