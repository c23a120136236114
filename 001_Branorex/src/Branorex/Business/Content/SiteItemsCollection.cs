/*
 * An ordered list of site items that keeps item names unique and raises position events when items
 * are added, inserted or removed. Adding and inserting put the item into the list first and then
 * rename it if needed. The collection also subscribes to the item's NameChanged event, so later
 * renames are made unique in the same way. GetItemByPath walks slash-separated names down through
 * TreeItem children. Dispose detaches and disposes every item held.
 */
namespace Branorex.Business.Content
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using Patterns;


	public class SiteItemsCollection<T> : IEnumerable<T>, ISiteItemsCollection, IDisposable
		where T : SiteItem, IDisposable
	{
		public SiteItemsCollection()
		{
		}

		/// <summary>
		/// Holds the items in order; the positions reported by the events are indexes into this
		/// list.
		/// </summary>
		private readonly List<T> _list = new List<T>();

		internal const char PathSeparator = '/';

		#region [ events ]
		public event ArtItemPositionEventHandler<SiteItem> AddItem;
		public event ArtItemPositionEventHandler<SiteItem> InsertItem;
		public event ArtItemPositionEventHandler<SiteItem> RemoveItem;

		#endregion

		/// <summary>
		/// Returns the first item with that exact name and throws KeyNotFoundException when none
		/// has it.
		/// </summary>
		public T this[string name]
		{
			get
			{
				foreach (T item in _list)
				{
					if (item.Name == name)
					{
						return item;
					}
				}

				throw new KeyNotFoundException();
			}
		}

		public T this[int index]
		{
			get
			{
				return _list[index];
			}
		}

		/// <summary>
		/// Returns null rather than throwing, at the cost of scanning the list twice.
		/// </summary>
		public SiteItem FindByName(string name)
		{
			return this.Contains(name) ? this[name] : null;
		}

		public T Add(T item)
		{
			if (item == null)
			{
				throw new ArgumentNullException();
			}

			// The item must be in the list before EnsureUniqueName runs so that it is counted.
			// With "Home" already present, adding another "Home" gives two matches, and the new
			// one becomes "Home-2".
			_list.Add(item);
			this.EnsureUniqueName(item);

			// Later renames of the item are passed back through EnsureUniqueName.
			item.NameChanged += this.NameChangingCode;

			if (this.AddItem != null)
			{
				this.AddItem(this, new ItemPositionEventArgs<SiteItem>(item, _list.Count - 1));
			}
			return item;
		}

		/// <summary>
		/// Set while EnsureUniqueName runs, so the NameChanged raised by its own Name assignment is
		/// ignored.
		/// </summary>
		private bool _ensuringName;

		private void NameChangingCode(object sender, EventArgs e)
		{
			if (!_ensuringName)
			{
				this.EnsureUniqueName((T) sender);
			}
		}

		/// <summary>
		/// Appends "-2", "-3", and so on until the name is taken by no other item. The loop
		/// condition is true when two items share the name, or when the candidate differs from the
		/// item's current name and some item already has it. Setting Name raises NameChanged, which
		/// is ignored while this method runs; if the stored name is still shared, the base name is
		/// shortened by one character and the search repeats.
		/// </summary>
		protected virtual void EnsureUniqueName(T new_siteItem)
		{
			string baseName = new_siteItem.Name;
			string name = baseName;

			// The earlier flag value is restored rather than cleared, so a nested call leaves an
			// outer call still guarded.
			bool wasEnsuring = _ensuringName;
			_ensuringName = true;
			try
			{
				while (true)
				{
					// Reset on each pass, so the first suffix tried is always "-2".
					int i = 1;
					while (this.GetItemsByName(name).Count > 1
						|| (this.GetItemsByName(name).Count > 0 && new_siteItem.Name != name))
					{
						name = string.Format("{0}-{1}", baseName, ++i);
					}

					new_siteItem.Name = name;

					// The Name setter may shorten a long name and drop the suffix.
					if (this.GetItemsByName(new_siteItem.Name).Count <= 1 || string.IsNullOrEmpty(baseName))
					{
						break;
					}

					baseName = baseName.Substring(0, baseName.Length - 1);
					name = baseName;
				}
			}
			finally
			{
				_ensuringName = wasEnsuring;
			}
		}

		protected virtual bool CanAddItem(T item)
		{
			return true;
		}

		public T Insert(T item, int position)
		{
			if (item == null)
			{
				throw new ArgumentNullException();
			}

			// Removing first raises RemoveItem and drops the NameChanged subscription, so the
			// subscription below is not doubled.
			if (_list.Contains(item))
			{
				this.Remove(item);
			}

			// A position past the end appends the item, but InsertItem still reports the requested
			// position.
			if (position <= _list.Count)
			{
				_list.Insert(position, item);
			}
			else
			{
				_list.Add(item);
			}

			this.EnsureUniqueName(item);

			item.NameChanged += this.NameChangingCode;

			if (this.InsertItem != null)
			{
				this.InsertItem(this, new ItemPositionEventArgs<SiteItem>(item, position));
			}
			return item;
		}

		public SiteItem Insert(SiteItem item, int position)
		{
			return this.Insert((T) item, position);
		}

		#region ISiteItemsCollection Members

		SiteItem ISiteItemsCollection.Add(SiteItem item)
		{
			return this.Add((T) item);
		}

		#endregion

		public void Remove(T item)
		{
			if (item == null)
			{
				throw new ArgumentNullException();
			}

			item.NameChanged -= this.NameChangingCode;

			// This is -1 when the item is not held; RemoveItem is raised with that index all the
			// same.
			int index = _list.IndexOf(item);

			_list.Remove(item);

			if (this.RemoveItem != null)
			{
				this.RemoveItem(this, new ItemPositionEventArgs<SiteItem>(item, index));
			}
		}

		public void Remove(SiteItem item)
		{
			this.Remove((T) item);
		}

		public void Move(T item, int index)
		{
			if (item == null)
			{
				throw new ArgumentNullException();
			}

			// Moving raises no event and does not recheck names.
			int currentIndex = _list.IndexOf(item);
			if (currentIndex != index)
			{
				_list.Remove(item);
				// The index is compared after the removal: with three items, moving the first to
				// index 2 leaves Count at 2, so the item is appended last.
				if (index >= _list.Count)
				{
					_list.Add(item);
				}
				else
				{
					_list.Insert(index, item);
				}
			}
		}

		public int IndexOf(T item)
		{
			if (item == null)
			{
				throw new ArgumentNullException();
			}

			return _list.IndexOf(item);
		}

		public bool Contains(string name)
		{
			foreach (T item in _list)
			{
				if (item.Name == name)
				{
					return true;
				}
			}

			return false;
		}

		public bool Contains(Predicate<T> predicate)
		{
			foreach (T item in _list)
			{
				if (predicate(item))
				{
					return true;
				}
			}

			return false;
		}

		protected IList<SiteItem> GetItemsByName(string name)
		{
			List<SiteItem> items = new List<SiteItem>();

			foreach (T item in _list)
			{
				if (item.Name == name)
				{
					items.Add(item);
				}
			}

			return items;
		}

		#region IEnumerable<T> Members

		public IEnumerator<T> GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		public int Count
		{
			get
			{
				return _list.Count;
			}
		}

		public bool IsEmpty
		{
			get
			{
				return _list.Count == 0;
			}
		}

		public T GetItemByPath(string path)
		{
			if (path == null)
			{
				throw new ArgumentNullException();
			}

			ISiteItemsCollection items = this;
			SiteItem item = null;
			// Empty segments from leading, trailing or doubled slashes are skipped.
			string[] names = path.Split(PathSeparator);

			foreach (string name in names)
			{
				if (!string.IsNullOrEmpty(name))
				{
					if (!items.Contains(name))
					{
						return null;
					}

					item = items.FindByName(name);
					// Only a TreeItem has children to descend into; for any other item the walk
					// stops and returns that item, even if names remain.
					items = item is TreeItem ? ((TreeItem) item).Children : null;
				}

				if (items == null)
				{
					break;
				}
			}

			// For "a/b", a is found here and b among a's children, and b is returned. A path with
			// no names returns null.
			return (T) item;
		}

		#region IDisposable Members

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Each item is detached and then disposed; the list itself keeps its entries.
				foreach (T item in _list)
				{
					item.NameChanged -= this.NameChangingCode;
					item.Dispose();
				}

				this.AddItem = null;
				this.InsertItem = null;
				this.RemoveItem = null;
			}
		}

		#endregion
	}
}
