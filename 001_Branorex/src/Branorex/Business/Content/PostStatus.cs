/*
 * Lists a post's publication states: Published or Draft.
 */
namespace Branorex.Business.Content
{
    public enum PostStatus
    {
        Published,
        Draft,
    }
}
