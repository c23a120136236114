/*
 * Bullet glyph whose list container is limited to ".art-footer"; everything else comes from the
 * Bullets base class.
 */
namespace Branorex.Business.Glyphs
{
    internal sealed class FooterBullets : Bullets
    {
        public FooterBullets(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        protected override string[] ListContainers
        {
            get { return new string[] { ".art-footer" }; }
        }
    }
}
