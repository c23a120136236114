/*
 * Public hook whose ProcessMessage takes a window handle and a bool and returns a bool.
 */
using System;

namespace App.Ribbon.Hosting;

public interface IMessageFilter
{
	bool ProcessMessage(IntPtr handle, bool value);
}
