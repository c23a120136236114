/*
 * Exposes one read-only IsLoading flag and is hidden from COM.
 */
using System.Runtime.InteropServices;

namespace App.Ribbon.Common;

[ComVisible(false)]
public interface ILoadingState
{
	bool IsLoading { get; }
}
