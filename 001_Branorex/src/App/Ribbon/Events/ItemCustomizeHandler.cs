/*
 * Public delegate signature for handlers that receive an ItemCustomizeEventArgs.
 */
namespace App.Ribbon.Events;

public delegate void ItemCustomizeHandler(object sender, ItemCustomizeEventArgs e);
