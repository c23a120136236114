/*
 * Names the properties a site content item can carry, such as title, HTML, layout, menu
 * visibility, meta tags and dummy-content state.
 */
namespace Branorex.Business.Content
{
    public enum ContentProperty
    {
        Name,
        Title,
        Caption,
        Html,
        Layout,
        Position,
        DateModified,
        Headline,
        Slogan,
        Footer,
        PostsPage,
        FrontPage,
        ShowInHmenu,
        ShowInVmenu,
        ShowTitle,
        Description,
        Keywords,
        MetaTags,
        HasDummyContent
    }
}
