namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// A post icon whose texture is the image named by FileName.
	/// </summary>
	public abstract class PostSpriteIconBase : PostIcon
	{
		protected PostSpriteIconBase(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}

		public string FileName { get; set; }

		protected override string IconName
		{
			get { return FileName; }
		}
	}
}
