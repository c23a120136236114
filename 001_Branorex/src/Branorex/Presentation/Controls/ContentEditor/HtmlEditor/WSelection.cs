/*
 * Keeps the editor's selection bounds in step with the caret, and shifts the caret end one column
 * right when the caret is drawn at the end and a tag sits at that position. ClearSelection
 * collapses the bounds to a point, MakeSelection moves only their end, and DeleteSelection removes
 * the range, reparses, then parks the caret at the range start.
 */
using Alsing.SourceCode;
using Alsing.Windows.Drawing;
using Alsing.Windows.Forms.SyntaxBox;

namespace Branorex.Presentation.Controls.ContentEditor.HtmlEditor
{
    public sealed class WSelection : Selection
    {
        public WSelection(ArtEditViewControl control)
            : base(control)
        {
        }

        public override void ClearSelection()
        {
            var myPos = Control.Caret.Position;

            if (((WCaret)Control.Caret).DrawCursorInTheEnd &&
                ((ArtEditViewControl)Control).Wrapper.IsTagOn(myPos.Y, myPos.X))
            {
                // Example: a caret at column 4, row 2, drawn at the end over a tag, gives bounds
                // (5,2)-(5,2); otherwise the bounds are (4,2)-(4,2).
                Bounds.SetBounds(myPos.X + 1, myPos.Y, myPos.X + 1, myPos.Y);
            }
            else
            {
                Bounds.SetBounds(myPos.X, myPos.Y, myPos.X, myPos.Y);
            }
        }

        public override void DeleteSelection()
        {
            TextRange range = LogicalBounds;

            int x = range.FirstColumn;
            int y = range.FirstRow;

            Control.Document.DeleteRange(range);

            ((ArtEditViewControl)Control).ReParse();
        
            Control.Caret.Position.X = x;
            Control.Caret.Position.Y = y;

            ClearSelection();

            Control.ScrollIntoView();
            Control.Invalidate();
        }

        public override void MakeSelection()
        {
            var myPos = Control.Caret.Position;

            if (((WCaret)Control.Caret).DrawCursorInTheEnd &&
                ((ArtEditViewControl)Control).Wrapper.IsTagOn(myPos.Y, myPos.X))
            {
                Bounds.LastColumn = myPos.X + 1;
            }
            else
            {
                Bounds.LastColumn = myPos.X;
            }

            Bounds.LastRow = myPos.Y;
        }
    }
}
