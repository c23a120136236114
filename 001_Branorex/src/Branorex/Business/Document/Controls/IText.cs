/*
 * Declares an element that exposes a readable and writable string Value.
 */
namespace Branorex.Business.Document.Controls
{
    public interface IText
    {
        string Value { get; set; }
    }
}
