/*
 * Template node kinds. Text is pinned to 0, so default(NodeType) is Text.
 */
namespace Branorex.Business.Document.Template
{
    public enum NodeType
    {
        Text = 0,
        Block
    }
}
