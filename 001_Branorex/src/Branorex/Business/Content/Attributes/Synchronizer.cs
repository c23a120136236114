/*
 * Attribute holding a Type, stored as given by the constructor in SynchronizerType, which only the
 * class can set.
 */
using System;

namespace Branorex.Business.Content.Attributes
{
	public sealed class Synchronizer : Attribute
	{
		#region Static and Constant Fields

		#endregion

		#region Ctor

		public Synchronizer(Type syncronizerType)
		{
			SynchronizerType = syncronizerType;
		}

		#endregion

		#region Properties

		public Type SynchronizerType { get; private set; }

		#endregion
	}
}
