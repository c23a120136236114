namespace Branorex.Graph.BitmapManipulation
{
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	internal class FastBitmapException : BranorexGraphException
	{
		public FastBitmapException(string message) :
			base(message)
		{
		}

		protected FastBitmapException(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}
	}
}
