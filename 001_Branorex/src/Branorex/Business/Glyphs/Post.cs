namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// The box of a post (article) design element.
	/// </summary>
	public class Post : Box
	{
		public Post(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}
	}
}
