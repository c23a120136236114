/*
 * Compares this node with another node and yields a DiffResult.
 */
namespace App.Diffing

{
    internal interface IDiffNode
    {
        DiffResult Compare(IDiffNode other);
    }
}
