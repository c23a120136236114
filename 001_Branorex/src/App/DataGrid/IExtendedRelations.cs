/*
 * Adds a per-row relation index and relation names to IRelationSource.
 */
namespace App.DataGrid
{
    public interface IExtendedRelations : IRelationSource
    {
        int GetRelationIndex(int row);

        string GetRelationName(int row, int relationIndex);
    }
}
