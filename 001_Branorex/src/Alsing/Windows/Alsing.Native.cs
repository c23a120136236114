/*
 * Declares managed mirrors of Win32 structures, constants and a font-enumeration callback
 * signature, for calling native window, GDI and edit-control APIs through interop. The structs use
 * sequential layout, so their fields are marshalled in declaration order. The enums carry the
 * numeric message, notification, style, raster-operation and flag values that native calls expect.
 */
using System;
using System.Runtime.InteropServices;

namespace Alsing.Windows
{
	/// <summary>
	/// Sequential layout keeps x before y, so native code that expects a point of two 32-bit
	/// integers reads the fields in that order.
	/// </summary>
	[StructLayout (LayoutKind.Sequential)]
	public struct APIPoint
		{
		public int x;
		public int y;
		}

	public delegate int FONTENUMPROC(ENUMLOGFONTEX f, int lpntme, int FontType, int lParam);
	public enum GDIRop : int
        {
        /*dest = source*/   
        SrcCopy         =0x00CC0020,
        Blackness	    =0x00000042,   
        Whiteness	    =0x00FF0062, 
        }
	public enum TextBoxMessages: int
		{
		EM_GETSEL  = 0x00B0,
		EM_LINEINDEX = 0xBB,
		EM_LINEFROMCHAR= 0x00C9,
		EM_POSFROMCHAR = 0x00D6,
		}
		
	public enum TextBoxNotifications: int
		{
		EN_SETFOCUS = 0x100,
		EN_KILLFOCUS = 0x200,
		EN_CHANGE = 0x300,
		EN_UPDATE = 0x400,
		EN_ERRSPACE = 0x500,
		EN_MAXTEXT =0x501,
		EN_HSCROLL =0x601,
		EN_VSCROLL = 0x602,
		}
		
	public enum TextBoxStyles: int
		{
		ES_LEFT = 0x0000,
		ES_CENTER = 0x0001,
		ES_RIGHT = 0x0002,
		ES_MULTILINE = 0x0004,
		ES_UPPERCASE = 0x0008,
		ES_LOWERCASE = 0x0010,
		ES_PASSWORD = 0x0020,
		ES_AUTOVSCROLL = 0x0040,
		ES_AUTOHSCROLL = 0x0080,
		ES_NOHIDESEL = 0x0100,
		ES_OEMCONVERT = 0x0400,
		ES_READONLY = 0x0800,
		ES_WANTRETURN = 0x1000,
		}

	/// <summary>
	/// These are single bits meant to be combined; for example, PRF_CLIENT | PRF_CHILDREN gives
	/// 0x14.
	/// </summary>
	[Flags]
	public enum WMPrintFlags: int
		{
		PRF_CHECKVISIBLE = 0x00000001,
		PRF_NONCLIENT   = 0x00000002,
		PRF_CLIENT      = 0x00000004,
		PRF_ERASEBKGND  = 0x00000008,
		PRF_CHILDREN    = 0x00000010,
		PRF_OWNED       = 0x00000020,
		}

	[StructLayout (LayoutKind.Sequential)]
	public struct _NCCALCSIZE_PARAMS
		{
		public APIRect NewRect;
		public APIRect OldRect;
		public APIRect OldClientRect;
		public WINDOWPOS lppos;
		}
}
