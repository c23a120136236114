/*
 * Exposes a read-only WinForms Control through the OwnerControl property.
 */
using System.Windows.Forms;

namespace App.Ribbon.Common;

internal interface IOwnerControlProvider
{
	Control OwnerControl { get; }
}
