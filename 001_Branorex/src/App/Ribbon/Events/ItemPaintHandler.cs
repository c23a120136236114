/*
 * Internal delegate that passes a sender with an ItemPaintEventArgs.
 */
namespace App.Ribbon.Events;

internal delegate void ItemPaintHandler(object sender, ItemPaintEventArgs e);
