/*
 * COM-imported web archive object. It offers four initializers: from a main resource with counted
 * sub-resource and sub-frame references, from the same inputs as SAFEARRAYs of variants, from an
 * IStream, or from a DOM node. It also offers readers for the main resource, for enumerators over
 * sub-resources and sub-frame archives, and for the data as an IStream. The runtime dispatches
 * each extern call to the COM object, and the framework's custom marshaler turns the returned COM
 * enumerators into managed IEnumerator instances.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WebKit
{
	[Guid("1B63D781-9BC4-4A04-899F-C4B05BBD3BE5")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public sealed class webArchiveClass : IWebArchive, webArchive
	{
		/// <summary>
		/// Each collection is passed as a ref to one interface together with a separate count
		/// argument, instead of as a managed array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern void initWithMainResource([MarshalAs(UnmanagedType.Interface)] [In] WebResource mainResource, [MarshalAs(UnmanagedType.Interface)] [In] ref WebResource subResources, [In] int cSubResources, [MarshalAs(UnmanagedType.Interface)] [In] ref webArchive subFrameArchives, [In] int cSubFrameArchives);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern void initWithData([MarshalAs(UnmanagedType.Interface)] [In] IStream data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern void initWithNode([MarshalAs(UnmanagedType.Interface)] [In] IDOMNode node);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern WebResource mainResource();

		/// <summary>
		/// EnumeratorToEnumVariantMarshaler wraps the returned COM enumerator as a managed
		/// IEnumerator, whose Current is typed object, so callers must cast each item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern IEnumerator subResources();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern IEnumerator subFrameArchives();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern IStream data();

		/// <summary>
		/// SAFEARRAY form of the first initializer: the collections arrive as object arrays
		/// marshaled as VT_VARIANT SAFEARRAYs, which carry their own lengths, so no count arguments
		/// are needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern void initWithMainResourceSA([MarshalAs(UnmanagedType.Interface)] [In] WebResource mainResource, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] [In] object[] subResources, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] [In] object[] subFrameArchives);
	}
}
