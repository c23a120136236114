// Stand-in for the Alsing SyntaxBox control library, which no package registry serves: the
// editor's selection, from where it was started (Bounds first point) to the caret.
using Alsing.SourceCode;

namespace Alsing.Windows.Forms.SyntaxBox
{
	public class Selection
	{
		public Selection(EditViewControl control)
		{
			this.Control = control;
			this.Bounds = new TextRange();
		}

		public EditViewControl Control { get; private set; }

		public TextRange Bounds { get; private set; }

		/// <summary>
		/// The bounds with the first point before the last.
		/// </summary>
		public TextRange LogicalBounds
		{
			get { return this.Bounds.Normalized(); }
		}

		public bool IsEmpty
		{
			get { return this.Bounds.FirstRow == this.Bounds.LastRow && this.Bounds.FirstColumn == this.Bounds.LastColumn; }
		}

		public string Text
		{
			get { return this.IsEmpty ? string.Empty : this.Control.Document.GetRange(this.LogicalBounds); }
		}

		/// <summary>
		/// Collapses the selection onto the caret.
		/// </summary>
		public virtual void ClearSelection()
		{
			TextPoint p = this.Control.Caret.Position;
			this.Bounds.SetBounds(p.X, p.Y, p.X, p.Y);
		}

		/// <summary>
		/// Removes the selected text and puts the caret where it began.
		/// </summary>
		public virtual void DeleteSelection()
		{
			TextRange range = this.LogicalBounds;
			this.Control.Document.DeleteRange(range);
			this.Control.Caret.Position.X = range.FirstColumn;
			this.Control.Caret.Position.Y = range.FirstRow;
			this.ClearSelection();
			this.Control.ScrollIntoView();
			this.Control.Invalidate();
		}

		/// <summary>
		/// Stretches the selection to the caret.
		/// </summary>
		public virtual void MakeSelection()
		{
			this.Bounds.LastColumn = this.Control.Caret.Position.X;
			this.Bounds.LastRow = this.Control.Caret.Position.Y;
		}
	}
}
