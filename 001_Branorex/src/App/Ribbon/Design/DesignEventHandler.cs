/*
 * Internal delegate that passes a DesignEventArgs along with the sender object.
 */
namespace App.Ribbon.Design;

internal delegate void DesignEventHandler(object sender, DesignEventArgs e);
