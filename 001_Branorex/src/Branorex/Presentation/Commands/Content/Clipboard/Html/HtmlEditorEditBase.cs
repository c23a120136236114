/*
 * Base for the HTML editor clipboard commands that re-runs Validate and RefreshState whenever the
 * open editor dialog's selection changes, subscribing when a dialog shows and unsubscribing when
 * it closes.
 */
using System;
using Branorex.Presentation.Dialogs;

namespace Branorex.Presentation.Commands.Content.Clipboard.Html
{
    public abstract class HtmlEditorEditBase : CommandBase
    {
        protected HtmlEditorEditBase()
        {
            // These are static events, so they hold a reference to every command instance for its
            // whole lifetime.
            HtmlEditorDialog.HtmlEditorDialogShowing += HtmlEditorDialog_HtmlEditorDialogShowing;
            HtmlEditorDialog.HtmlEditorDialogClosed += HtmlEditorDialog_HtmlEditorDialogClosed;
        }

        private void HtmlEditorDialog_HtmlEditorDialogShowing(object sender, EventArgs e)
        {
            ((HtmlEditorDialog)sender).SelectionChanged += OnSelectionChanged;
            // Called once at showing so the state matches the initial selection before any change
            // event arrives.
            OnSelectionChanged(this, EventArgs.Empty);
        }

        private void HtmlEditorDialog_HtmlEditorDialogClosed(object sender, EventArgs e)
        {
            ((HtmlEditorDialog)sender).SelectionChanged -= OnSelectionChanged;
        }

        protected void OnSelectionChanged(object sender, EventArgs e)
        {
            Validate();
            RefreshState();
        }
    }
}
