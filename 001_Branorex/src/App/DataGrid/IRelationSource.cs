/*
 * Row relations: a relation count, a presence test, display text and a related item list, each for
 * a row and relation index.
 */
using System.Collections;

namespace App.DataGrid
{
    public interface IRelationSource
    {
        string GetRelationText(int row, int relationIndex);

		int RelationCount {
            get;
		}

        bool HasRelation(int row, int relationIndex);

        IList GetRelatedItems(int row, int relationIndex);
    }
}
