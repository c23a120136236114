/*
 * Reuses RadioButtonIcon's behavior unchanged under its own type and adds no members.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class CheckBoxIcon : RadioButtonIcon
    {
        public CheckBoxIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }
    }
}
