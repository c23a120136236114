/*
 * Internal delegate that passes a sender with a PopupClosedEventArgs.
 */
namespace App.Ribbon.Popups;

internal delegate void PopupClosedHandler(object sender, PopupClosedEventArgs e);
