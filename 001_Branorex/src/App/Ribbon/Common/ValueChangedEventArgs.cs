/*
 * Generic event data over T, deriving from EventArgs and adding no members.
 */
using System;

namespace App.Ribbon.Common
{
	public class ValueChangedEventArgs<T> : EventArgs
	{
	}
}
