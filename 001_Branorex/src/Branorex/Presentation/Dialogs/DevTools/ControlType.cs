/*
 * Developer tool fields by kind. Undefined is last, so it is not the 0 default.
 */
namespace Branorex.Presentation.Dialogs.DevTools
{
    internal enum ControlType
    {
        AuthorName,
        CmsCategory,
        CmsName,
        CmsPath,
        SupportEmail,
        SupportUrl,
        Undefined
    }
}
