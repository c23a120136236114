/*
 * Internal delegate that passes a sender with a PopupFilterEventArgs.
 */
namespace App.Ribbon.Popups;

internal delegate void PopupFilterHandler(object sender, PopupFilterEventArgs e);
