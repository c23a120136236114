/*
 * Exception for a FastBitmap object that was never disposed; its message names the class and
 * method where the object was created.
 */
namespace Branorex.Graph.BitmapManipulation
{
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	internal sealed class FastBitmapNotDisposedException : FastBitmapException
	{
		public FastBitmapNotDisposedException(string @class, string method) :
			base(String.Format("FastBitmap object not disposed after using. Object created in '{0}.{1}'", @class, method))
		{
		}

		/// <summary>
		/// Used by serialization to rebuild the exception from stored data.
		/// </summary>
		private FastBitmapNotDisposedException(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}
	}
}
