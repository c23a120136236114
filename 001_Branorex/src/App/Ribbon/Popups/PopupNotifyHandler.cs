/*
 * Public delegate that takes only a PopupNotifyArgs, with no sender parameter.
 */
namespace App.Ribbon.Popups;

public delegate void PopupNotifyHandler(PopupNotifyArgs e);
