/*
 * Public delegate signature that pairs a sender with an ItemClickEventArgs.
 */
namespace App.Ribbon.Common;

public delegate void ItemClickHandler(object sender, ItemClickEventArgs e);
