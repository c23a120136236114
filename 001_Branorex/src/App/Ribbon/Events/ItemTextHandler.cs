/*
 * Internal delegate that passes a sender with an ItemTextEventArgs.
 */
namespace App.Ribbon.Events;

internal delegate void ItemTextHandler(object sender, ItemTextEventArgs e);
