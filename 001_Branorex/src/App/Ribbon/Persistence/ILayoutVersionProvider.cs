/*
 * Hidden from COM; exposes a read-only LayoutVersion string.
 */
using System.Runtime.InteropServices;

namespace App.Ribbon.Persistence;

[ComVisible(false)]
internal interface ILayoutVersionProvider
{
	string LayoutVersion { get; }
}
