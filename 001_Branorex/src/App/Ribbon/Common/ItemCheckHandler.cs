/*
 * Public delegate for handlers that receive a sender and a RibbonItemCheckEventArgs.
 */
namespace App.Ribbon.Common;

public delegate void ItemCheckHandler(object sender, RibbonItemCheckEventArgs e);
