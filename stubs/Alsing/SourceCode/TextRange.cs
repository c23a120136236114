// Stand-in for the Alsing SyntaxBox control library, which no package registry serves: a stretch
// of a document from (FirstColumn, FirstRow) to (LastColumn, LastRow); the last point is excluded.
namespace Alsing.SourceCode
{
	public class TextRange
	{
		public int FirstColumn;
		public int FirstRow;
		public int LastColumn;
		public int LastRow;

		public TextRange()
		{
		}

		public TextRange(int firstColumn, int firstRow, int lastColumn, int lastRow)
		{
			this.SetBounds(firstColumn, firstRow, lastColumn, lastRow);
		}

		public void SetBounds(int firstColumn, int firstRow, int lastColumn, int lastRow)
		{
			this.FirstColumn = firstColumn;
			this.FirstRow = firstRow;
			this.LastColumn = lastColumn;
			this.LastRow = lastRow;
		}

		/// <summary>
		/// The same range with its first point before its last.
		/// </summary>
		public TextRange Normalized()
		{
			bool reversed = this.FirstRow > this.LastRow || (this.FirstRow == this.LastRow && this.FirstColumn > this.LastColumn);
			return reversed ? new TextRange(this.LastColumn, this.LastRow, this.FirstColumn, this.FirstRow) : new TextRange(this.FirstColumn, this.FirstRow, this.LastColumn, this.LastRow);
		}
	}
}
