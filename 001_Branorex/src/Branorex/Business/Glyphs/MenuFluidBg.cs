/*
 * Design glyph whose build only records an "exists" block and sets no variables.
 */
namespace Branorex.Business.Glyphs
{
	public sealed class MenuFluidBg : DesignGlyph
	{
		public MenuFluidBg(string name, GlyphStorage storage)
			: base(storage, name)
		{
		}

        protected override void Build()
        {
            this.Blocks.Add("exists");
        }		
	}	
}
