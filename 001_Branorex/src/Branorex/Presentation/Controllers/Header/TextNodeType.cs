/*
 * Header text node kinds. TextBlock is first, with value 0.
 */
namespace Branorex.Presentation.Controllers.Header
{
    public enum TextNodeType
    {
        TextBlock, HeadlineSlogan, Navigator, CustomHtml, Search
    }
}
