using System.Collections.Generic;
using JetBrains.Annotations;
using System;

namespace Branorex.Business.Synchronization
{
	/// <summary>
	/// Represents the synchronization transaction.
	/// </summary>
	[Serializable]
	public sealed class Transaction
	{
		/// <summary>
		/// Transfered <see cref="Error"/>.
		/// </summary>
		public Error Error;

		/// <summary>
		/// Gets or sets the authentication token.
		/// </summary>
		public string AuthenticationToken = string.Empty;

		/// <summary>
		/// Synchronization items list.
		/// </summary>
		[NotNull]
		public List<SynchronizationItem> SynchronizationItems = new List<SynchronizationItem>();

		/// <summary>
		/// Adds a synchronization item.
		/// </summary>
		/// <param name="synchronizationItem">The synchronization item.</param>
		public void Add(SynchronizationItem synchronizationItem)
		{
			// Items are kept in the order they were added, and duplicates are not rejected.
			SynchronizationItems.Add(synchronizationItem);
		}

		/// <summary>
		/// Clears this instance.
		/// </summary>
		public void Clear()
		{
			SynchronizationItems.Clear();
		}
	}
}
