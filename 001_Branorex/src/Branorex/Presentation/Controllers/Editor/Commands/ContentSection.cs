/*
 * Editable content sections. Any is pinned to 0, so an unset section means Any, and the rest
 * follow in order from 1.
 */
namespace Branorex.Presentation.Controllers.Editor.Commands
{
    public enum ContentSection
    {
        Any = 0,
        Header,
        ContentHeader,
        PostContent,
        BlockHeader,
        BlockContent,
        Headline,
        Slogan,
        VMenuHeader,
        Footer,
        Article,
        TextBlock,
        Collage,
        Input,
        HMenu,
        Search
    }
}
