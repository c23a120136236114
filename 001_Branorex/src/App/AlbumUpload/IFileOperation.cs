/*
 * Performs one FsoOperation through a supplied IFsoLayer. It is IDisposable, so callers dispose it
 * when they are done.
 */
using System;

namespace App.AlbumUpload
{
    internal interface IFileOperation : IDisposable
    {
		void PerformOperation(Branorex.IO.Fso.IFsoLayer fsoLayer, FsoOperation operation);
	}
}
