/*
 * Hook callback delegate taking a code and two pointer-sized parameters and returning int.
 */
using System;

namespace App.Hooks
{
	internal delegate int HookProc(int ncode, IntPtr wParam, IntPtr lParam);
}
