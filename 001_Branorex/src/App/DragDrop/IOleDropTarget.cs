/*
 * Managed COM import of a drop-target interface, identified by its GUID and based on IUnknown.
 * Because IUnknown-based imports bind methods by position in the native vtable, the declaration
 * order must stay as it is. Reordering or inserting members misroutes calls. The Win32Point
 * argument is passed by reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Branorex.Presentation.Helpers;

namespace App.DragDrop
{
	[ComImport]
	[Guid("4657278B-411B-11D2-839A-00C04FD918D0")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IOleDropTarget
	{
		void DragEnter([In] IntPtr targetHandle, [In] [MarshalAs(UnmanagedType.Interface)] IDataObject dataObject, [In] ref Win32Point point, [In] int effect);

		void DragLeave();

		void DragOver([In] ref Win32Point point, [In] int effect);

		void Drop([In] [MarshalAs(UnmanagedType.Interface)] IDataObject dataObject, [In] ref Win32Point point, [In] int effect);

		void Show([In] bool show);
	}
}
