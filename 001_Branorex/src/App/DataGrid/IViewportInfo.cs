/*
 * Viewport row counts, the top row, scrolling, invalidation and selection clearing. BeginLayout
 * and EndLayout bracket layout changes, and IsInitializing reports an initialization phase.
 */
namespace App.DataGrid
{
    public interface IViewportInfo
    {
        int VisibleRowCount {
            get;
        }

		int TopRowIndex {
            get;
        }

		int PageRowCount {
            get;
        }

        void BeginLayout();

        void ScrollToRow(int row);

        void ScrollUp();

        void ScrollBy(int count);

        void SetTopRow(int row);

        void EndLayout();

        void Invalidate();

        void ClearSelection();

		bool IsInitializing {
            get;
        }
    }
}
