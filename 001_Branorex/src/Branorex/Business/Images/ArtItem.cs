/*
 * Item info objects hold a GUID, a title and a share status, and a typed list finds, sorts and
 * disposes them. A PropertyChanged event raised while Status is Shared moves Status to Sharing,
 * which then raises ShareStatusChanged. Status changes raise only ShareStatusChanged, so they
 * never re-enter that handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Branorex.Patterns;

namespace Branorex.Business.Images
{
	public struct Item
	{
		[XmlElement("guid")]
		public Guid Guid;

		[XmlElement("parentguid")]
		public Guid ParentGuid;

		public Item(Guid guid, Guid parentGuid)
		{
			Guid = guid;
			ParentGuid = parentGuid;
		}
	}

	[XmlRoot("itemInfo")]
	public class ItemInfo : PropertyBase, IComparer<ItemInfo>
	{
		#region Guid

		[XmlElement("guid")]
		public Guid Guid { get; set; }

		#endregion

		#region Title

		private string _title;

		[XmlElement("title")]
		public string Title
		{
			get { return _title; }
			set
			{
				// Only a real change raises the event, so setting the same title twice notifies
				// once.
				if (_title != value)
				{
					var oldValue = _title;
					_title = value;
					OnPropertyChanged(AttributeType.Title, oldValue, _title);
				}
			}
		}

		#endregion

		#region Status

		private ShareStatus _status;

		[XmlElement("shareStatus")]
		public ShareStatus Status
		{
			get { return _status; }
			set
			{
				if (_status != value)
				{
					var oldValue = _status;
					_status = value;
					OnShareStatusChanged(new PropertyChangedEventArgs(this, AttributeType.Status, oldValue, _status));
				}
			}
		}

		#endregion

		public ItemInfo()
		{
			Guid = Guid.NewGuid();
			Title = "";
			Status = ShareStatus.None;
			// Title and Status are set before Init subscribes the handler, so these first
			// assignments never reach ItemInfoAttributeChanged.
			Init();
		}

		public ItemInfo(ItemInfo itemInfo)
		{
			// The copy keeps the source's Guid, so Compare and the list's GUID lookups treat the
			// copy and the source as the same item.
			Guid = itemInfo.Guid;
			Title = itemInfo.Title;
			Status = itemInfo.Status;
			Init();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ShareStatusChanged = null;
			}

			base.Dispose(disposing);
		}

		private void Init()
		{
			PropertyChanged += ItemInfoAttributeChanged;
		}

		private void ItemInfoAttributeChanged(object sender, PropertyChangedEventArgs e)
		{
			// For example, editing the title of a Shared item sets Status to Sharing and raises
			// ShareStatusChanged with old value Shared.
			if (ShareStatus.Shared == Status)
				Status = ShareStatus.Sharing;
		}

		public event EventHandler<PropertyChangedEventArgs> ShareStatusChanged;

		internal void OnShareStatusChanged(PropertyChangedEventArgs e)
		{
			// The local copy keeps the handler from becoming null between the check and the call
			// if a subscriber leaves.
			var tempEvent = ShareStatusChanged;
			if (null != tempEvent) tempEvent(this, e);
		}

		public int Compare(ItemInfo x, ItemInfo y)
		{
			// Ordering uses the Guid alone and ignores title and status.
			return x.Guid.CompareTo(y.Guid);
		}
	}

	public sealed class ItemInfoList<T> : ItemsList<T>, IEnumerable<T> where T : ItemInfo
	{
		private ItemInfo _owner;

		public ItemInfo Owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		public ItemInfoList()
		{
		}

		public T this[Guid guid]
		{
			get
			{
				// This is a linear scan that returns the first match, or null when no item
				// matches.
				foreach (var item in Items)
					if (item.Guid == guid)
						return item;

				return null; // not found
			}
		}

		public bool Contains(Guid guid)
		{
			foreach (var item in Items)
				if (item.Guid == guid)
					return true;

			return false; // not found
		}
		public bool Contains(string title)
		{
			foreach (var item in Items)
				if (InvariantCultureCompare.Compare(item.Title, title))
					return true;

			return false; // not found
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Owner = null;
				// The list owns its items, so disposing it disposes every item.
				foreach (T item in Items)
					item.Dispose();
			}
			base.Dispose(disposing);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		IEnumerator<T> IEnumerable<T>.GetEnumerator()
		{
			return Items.GetEnumerator();
		}

		public void SortItems(Comparison<T> comparison)
		{
			Items.Sort(comparison);
		}
	}
}
