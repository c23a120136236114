/*
 * Event data holding the ListContent that was in place before a change; it is set once in the
 * constructor and read-only afterwards.
 */
namespace Branorex.Business.Content
{
    public sealed class ListContentChangedEventArgs : System.EventArgs
    {
        private ListContent _oldContent;

        public ListContentChangedEventArgs(ListContent oldContent)
        {
            OldContent = oldContent;
        }

        public ListContent OldContent
        {
            get { return _oldContent; }
            private set { _oldContent = value; }
        }
    }
}
