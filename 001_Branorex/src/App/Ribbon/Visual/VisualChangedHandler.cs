/*
 * Public delegate that pairs a sender with a VisualChangedEventArgs.
 */
namespace App.Ribbon.Visual;

public delegate void VisualChangedHandler(object sender, VisualChangedEventArgs e);
