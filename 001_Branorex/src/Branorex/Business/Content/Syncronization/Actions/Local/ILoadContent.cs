/*
 * Declares an item with a read-only Id and settable server content.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
    public interface ILoadContent
    {
        string Id { get; }
        string ServerContent { get; set; }
    }
}
