namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// A form control box (button, check box, radio button).
	/// </summary>
	public class Control : Box
	{
		public Control(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}

		public int BoxHeight
		{
			get { return GetAttribute("BoxHeight", 0); }
			set { SetAttribute("BoxHeight", value); }
		}
	}
}
