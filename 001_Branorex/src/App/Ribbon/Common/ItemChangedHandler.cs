/*
 * Internal delegate that passes a sender with a RibbonItemChangedEventArgs.
 */
namespace App.Ribbon.Common;

internal delegate void ItemChangedHandler(object sender, RibbonItemChangedEventArgs e);
