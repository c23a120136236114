/*
 * Builds a native web archive from a main resource and optional subresources, or wraps an archive
 * the engine already holds. NativeObject hands the archive back to the interop layer.
 */
using System;
using System.Runtime.InteropServices;
using WebKit;

namespace WebKitNet
{
	public sealed class WebArchive
	{
		#region Constructor

		public WebArchive(WebResource mainResource, WebResource[] subresources)
		{
			WinHelper.CheckThreadSafety();

			if ((mainResource == null) || (mainResource.NativeObject == null))
				throw new ArgumentException("Main resource must be valid");

			// Create instance
			//
			object o;
			// A nonzero HRESULT from WebKitCreateInstance becomes a COMException that carries that
			// code.
			int result = WinHelper.WebKitCreateInstance(ref WinHelper.CLSID_WebArchive, IntPtr.Zero, ref WinHelper.IID_IWebArchive, out o);
			if (result != 0)
				throw new COMException("WebKitCreateInstance: CLSID_WebArchive", result);
			_archive = (webArchive) o;
			if (_archive == null)
				throw new Exception("webArchive cast problem");

			// Handle subresources
			//
			object[] subresourcesArray = null;
			// A null array is passed on as null. A null element would throw NullReferenceException
			// when its NativeObject is read.
			if (subresources != null)
			{
				subresourcesArray = new object[subresources.Length];
				for (int i = 0; i < subresourcesArray.Length; i++)
					subresourcesArray[i] = subresources[i].NativeObject;
			}

			// Create
			//
			_archive.initWithMainResourceSA(mainResource.NativeObject, subresourcesArray, null);
		}

		/// <summary>
		/// Wraps an existing native archive for Create without initialising it again.
		/// </summary>
		protected WebArchive(webArchive archive)
		{
			WinHelper.CheckThreadSafety();

			// Set member
			//
			_archive = archive;
		}

		#endregion

		#region Properties

		private webArchive _archive;

		internal webArchive NativeObject
		{
			get { return _archive; }
		}

		#endregion

		#region Factory

		internal WebArchive Create(webArchive archive)
		{
			return (archive != null) ? new WebArchive(archive) : null;
		}

		#endregion
	}
}
