/*
 * A button design element with no settings beyond the Control box it extends.
 */
namespace Branorex.Business.Glyphs
{
	public class Button : Control
	{
		/// <summary>
		/// GlyphStorage.Create builds it by reflection with (name, storage); keep this signature.
		/// </summary>
		public Button(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}
	}
}
