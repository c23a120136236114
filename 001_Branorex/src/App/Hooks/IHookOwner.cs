/*
 * Receives keyboard and mouse hook calls with the target control, its handle and the message
 * parameters. Each call returns a bool, and the owner exposes its own handle.
 */
using System;
using System.Windows.Forms;

namespace App.Hooks
{
	internal interface IHookOwner
	{
		bool HandleKeyHook(int code, Control control, IntPtr handle, IntPtr wParam, IntPtr lParam);

		bool HandleMouseHook(int code, Control control, IntPtr handle, IntPtr wParam, IntPtr lParam);

		IntPtr OwnerHandle { get; }
	}
}
