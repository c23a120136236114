/*
 * Checks the change notification base PropertyBase and two helpers. A subobject's changes bubble
 * up to the parent's PropertyChanged, with the subobject as Source, until it is unsubscribed.
 * ItemsList raises add, insert and remove events with positions, and InvariantCultureCompare
 * matches text regardless of case.
 */
using System.Collections.Generic;
using System.Linq;
using Branorex.Patterns;
using Xunit;

namespace Branorex.Tests
{
	public class PatternsTests
	{
		/// <summary>
		/// A node whose Name setter reports its old and new values, and which can adopt or release
		/// another node as a subobject.
		/// </summary>
		private sealed class Node : PropertyBase
		{
			private string name;

			public string Name
			{
				get { return this.name; }
				set
				{
					string old = this.name;
					this.name = value;
					this.OnPropertyChanged("Name", old, value);
				}
			}

			public void Adopt(Node child)
			{
				this.SubscribeSubobject(child, "Child");
			}

			public void Release(Node child)
			{
				this.UnsubscribeSubobject(child);
			}
		}

		[Fact]
		public void ChangesBubbleFromSubobjectsUntilUnsubscribed()
		{
			var root = new Node();
			var child = new Node();
			var seen = new List<PropertyChangedEventArgs>();
			root.PropertyChanged += (sender, e) => seen.Add(e);
			root.Adopt(child);
			// Adopting the same child twice must still give one bubbled event per change, as the
			// expected count of two shows.
			root.Adopt(child);

			child.Name = "b";
			root.Name = "a";
			root.Release(child);
			child.Name = "c";

			Assert.Equal(2, seen.Count);
			Assert.Same(child, seen[0].Source);
			Assert.Equal("Name", seen[0].Property);
			Assert.Null(seen[0].OldValue);
			Assert.Equal("b", seen[0].NewValue);
			Assert.Same(root, seen[1].Source);
		}

		[Fact]
		public void ItemsListReportsPositionsOfAddInsertAndRemove()
		{
			var list = new ItemsList<string>();
			var events = new List<string>();
			list.AddItem += (s, e) => events.Add("add " + e.Item + "@" + e.Position);
			list.InsertItem += (s, e) => events.Add("insert " + e.Item + "@" + e.Position);
			list.RemoveItem += (s, e) => events.Add("remove " + e.Item + "@" + e.Position);

			list.AddRange(new[] { "a", "c" });
			list.Insert(1, "b");
			Assert.True(list.Remove("a"));
			Assert.False(list.Remove("x"));

			// Removing a missing item returns false and raises no event. After the insert the list
			// is a, b, c, so "a" is removed at position 0 and b, c is left.
			Assert.Equal(new[] { "add a@0", "add c@1", "insert b@1", "remove a@0" }, events);
			Assert.Equal(new[] { "c", "b" }, list.Reverse().ToArray());
		}

		[Fact]
		public void InvariantCultureCompareIgnoresCaseAndNulls()
		{
			Assert.True(InvariantCultureCompare.Compare("TopLeft", "topleft"));
			Assert.True(InvariantCultureCompare.Contains("bottomright,all", "ALL"));
			// A null text to search gives false rather than a match.
			Assert.False(InvariantCultureCompare.Contains(null, "all"));
		}
	}
}
