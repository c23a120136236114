/*
 * Dialog contract that holds a model list, a string value and an attribute map. It is configured
 * through SetOptions with the calling window and exposes Select, Preview and CancelPreview events.
 */
using System;
using System.Collections.Generic;
using App.Diffing;
using App.DialogEvents;
using App.Dialogs;

namespace Branorex.Presentation.Dialogs
{
    public interface IDialog
    {
        ModelContext List { get; set; }
        string Value { get; set; }
        Dictionary<string, string> Attributes { get; set; }

        void SetOptions( IMainWindow callingCommandSender );
        event EventHandler <SelectEventArgs> Select;
        event EventHandler <SelectEventArgs> Preview;
        event EventHandler<EventArgs> CancelPreview;
    }
}
