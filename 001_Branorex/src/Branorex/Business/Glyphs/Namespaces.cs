// Namespaces that the glyph and template files import and that hold no type of their own.
namespace Branorex.Baking
{
}

namespace Branorex.Business.Glyphs.Selectors
{
}
