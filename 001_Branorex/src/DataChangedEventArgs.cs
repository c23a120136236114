/*
 * Event arguments that carry no data beyond those of EventArgs itself.
 */
using System;

public class DataChangedEventArgs : EventArgs
{
}
