/*
 * Public delegate that pairs a sender with an ItemValueChangingEventArgs.
 */
namespace App.Ribbon.Events;

public delegate void ItemValueChangingHandler(object sender, ItemValueChangingEventArgs e);
