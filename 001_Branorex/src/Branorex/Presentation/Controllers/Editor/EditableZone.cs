/*
 * Editable zones: post content (0 and the default) or footer content.
 */
namespace Branorex.Presentation.Controllers.Editor
{
    public enum EditableZone
    {
        PostContent,
        FooterContent
    }
}
