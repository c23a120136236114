/*
 * Reuses Post's behavior unchanged under the Breadcrumbs type and adds no members.
 */
namespace Branorex.Business.Glyphs
{
    internal sealed class Breadcrumbs : Post
    {
        public Breadcrumbs(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }
    }
}
