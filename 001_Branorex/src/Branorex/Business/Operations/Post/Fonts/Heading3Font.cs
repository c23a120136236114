/*
 * A sealed, memberless FontBase subclass; nothing here alters what FontBase provides.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class Heading3Font : FontBase { }
}
