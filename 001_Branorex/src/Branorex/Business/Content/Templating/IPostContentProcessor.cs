/*
 * Declares a contract that transforms post HTML and PHP source strings.
 */
namespace Branorex.Business.Content.Templating
{
    public interface IPostContentProcessor
    {
        string ProcessContent(string html);
        string ProcessSource(string php);
    }
}
