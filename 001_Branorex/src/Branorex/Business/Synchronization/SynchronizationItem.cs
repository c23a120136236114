/*
 * Describes one item to synchronize; Guids default to Guid.Empty and strings to empty rather than
 * null, and Categories starts as an empty list.
 */
using System;
using System.Collections.Generic;

namespace Branorex.Business.Synchronization
{
	public sealed class SynchronizationItem
	{
		public bool IsAlbum;
		
		public bool IsDeleted;

		public Guid Guid = Guid.Empty;

		public Guid ParentGuid = Guid.Empty;

		public string Title = string.Empty;

		public string Description = string.Empty;

		public string Tags = string.Empty;

		public List<int> Categories = new List<int>();

		public string ClientOperation = string.Empty;

		public string ServerOperation = string.Empty;

	}
}
