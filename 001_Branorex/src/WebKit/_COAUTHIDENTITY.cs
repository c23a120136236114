/*
 * COM authentication identity layout: user, domain and password as unmanaged pointers, each
 * followed by its length, then a flags word; managed code must read the pointers itself.
 */
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[ComConversionLoss]
	public struct _COAUTHIDENTITY
	{
		[ComConversionLoss]
		public IntPtr User;

		public uint UserLength;

		[ComConversionLoss]
		public IntPtr Domain;

		public uint DomainLength;

		[ComConversionLoss]
		public IntPtr Password;

		public uint PasswordLength;

		public uint Flags;
	}
}
