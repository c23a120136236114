/*
 * Universal dialog contract. It exposes the dialog and active tab names, a caption, UD controls
 * keyed by string, the dialog result, the controls direction and command attributes. Show has
 * overloads with and without a tab to select. Events cover shown, closed, commit, preview, preview
 * cancel and after-load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Branorex.Presentation;
using Branorex.Presentation.Controls.UniversalDialogControls;
using App.Diffing;
using App.DialogEvents;
using App.Dialogs;

namespace Branorex.Presentation.Dialogs
{
    public interface IUniversalContainer : IDialogState
    {
        string DialogName { get; }
        string ActiveTabName { get; }

        string DialogCaption { get; set; }

        IDictionary<string, UDBasicControl> UDControls { get; }

        DialogResult DialogResult { get; }

        ControlsDirection ControlsDirection { get; }

        event EventHandler<EventArgs> Shown;
        event FormClosedEventHandler FormClosed;

        event EventHandler<CommitChangesEventArgs> CommitChanges;
        event EventHandler<CommitChangesEventArgs> PreviewChanges;
        event EventHandler<EventArgs> PreviewChangesCancel;
        event EventHandler<EventArgs> AfterDialogLoaded;

        /// <summary>
        /// selectedTabName chooses the tab to open. The other overload takes no tab name and leaves
        /// that choice to the implementer.
        /// </summary>
        void Show(IWin32Window wind, string selectedTabName);
        void Show(IWin32Window wind);

        IDictionary<string, string> CommandAttributes { get; set; }
        UniversalContainerCommon Common { get; }
    }
}
