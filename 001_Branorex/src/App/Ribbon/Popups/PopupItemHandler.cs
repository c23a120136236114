/*
 * Public delegate that pairs a sender with a PopupItemEventArgs.
 */
namespace App.Ribbon.Popups;

public delegate void PopupItemHandler(object sender, PopupItemEventArgs e);
