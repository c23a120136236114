/*
 * Public delegate that pairs a sender with an ItemsChangedEventArgs.
 */
namespace App.Ribbon.Items;

public delegate void ItemsChangedHandler(object sender, ItemsChangedEventArgs e);
