/*
 * Event data that carries a dialog text and caption plus three flags: UseServer, RememberChoice
 * and Cancel. Every property has a public setter, so a handler can write its answer into the same
 * instance it was given.
 */
namespace Branorex.Business.Content
{
    public sealed class ResolveConflictEventArgs : System.EventArgs
    {
        private bool _useServer;

        private bool _rememberChoice;

        private string _dialogText;

        private string _dialogCaption;

        private bool _cancel;

        /// <summary>
        /// All three flags start false and both strings start null until a handler or the raiser
        /// sets them.
        /// </summary>
        public ResolveConflictEventArgs()
        {
        }

        public bool UseServer
        {
            get { return _useServer; }
            set { _useServer = value; }
        }

        public bool RememberChoice
        {
            get { return _rememberChoice; }
            set { _rememberChoice = value; }
        }

        public string DialogText
        {
            get { return _dialogText; }
            set { _dialogText = value; }
        }

        public string DialogCaption
        {
            get { return _dialogCaption; }
            set { _dialogCaption = value; }
        }

        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }
    }
}
