namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// The mark drawn in a radio button (and, through CheckBoxIcon, in a check box).
	/// </summary>
	public class RadioButtonIcon : TextIcon
	{
		public RadioButtonIcon(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}
	}
}
