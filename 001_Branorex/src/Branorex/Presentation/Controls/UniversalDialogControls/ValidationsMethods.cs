/*
 * Validation kinds: HTML (0) or MetaTags.
 */
namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    public enum ValidationsMethods
    {
        HTML,
        MetaTags
    }
}
