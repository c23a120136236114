/*
 * COM authentication settings: authentication and authorization services, a server principal name
 * marshaled as a UTF-16 string, the levels, a raw identity pointer and capability flags.
 */
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[ComConversionLoss]
	public struct _COAUTHINFO
	{
		public uint dwAuthnSvc;

		public uint dwAuthzSvc;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pwszServerPrincName;

		public uint dwAuthnLevel;

		public uint dwImpersonationLevel;

		[ComConversionLoss]
		public IntPtr pAuthIdentityData;

		public uint dwCapabilities;
	}
}
