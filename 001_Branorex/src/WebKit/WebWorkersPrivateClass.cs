/*
 * COM-imported coclass with one call, workerThreadCount, which the runtime dispatches to the
 * underlying COM object and whose result comes back as an unsigned count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WebKit
{
	[Guid("0967AAFF-2FFE-4FCC-81F3-3FF2A9C6DCE2")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public sealed class WebWorkersPrivateClass : IWebWorkersPrivate, WebWorkersPrivate
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern uint workerThreadCount();
	}
}
