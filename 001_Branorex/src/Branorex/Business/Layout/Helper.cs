/*
 * Static queries and edits over layout trees. In these trees an item with a null Layout is a leaf,
 * and an item with a Layout is a branch. The methods collect leaves, test for trivial layouts,
 * find an item's top-level position, split column widths into shares of 100, and copy styles
 * between items.
 */
using System;
using System.Collections.Generic;
using Branorex.Business.Layout.Style.Border;

namespace Branorex.Business.Layout
{
	public static class Helper
	{
		/// <summary>
		/// Collects the leaves depth-first, in document order.
		/// </summary>
		public static List<LayoutItem> GetLeafItems(ILayout layout)
		{
			List<LayoutItem> list = new List<LayoutItem>();
			foreach (LayoutItem item in layout)
			{
				Helper.AddLeafItems(item, list);
			}
			return list;
		}

		public static void AddLeafItems(LayoutItem item, List<LayoutItem> list)
		{
			if (item.Layout == null)
			{
				list.Add(item);
			}
			else
			{
				foreach (LayoutItem child in item.Layout)
				{
					Helper.AddLeafItems(child, list);
				}
			}
		}

		/// <summary>
		/// Returns true for a null or empty layout. It also returns true for a single disabled item
		/// that either has no children or has one child that is a disabled leaf or null. Any layout
		/// with two or more top-level items returns false.
		/// </summary>
		public static bool IsNullOrEmpty(ILayout layout)
		{
			bool result;
			if (layout != null && layout.Count != 0)
			{
				if (layout.Count > 1)
				{
					result = false;
				}
				else
				{
					LayoutItem layoutItem = (LayoutItem)layout[0];
					if (!layoutItem.Styles.IsDisabled)
					{
						result = false;
					}
					else if (layoutItem.Layout != null && layoutItem.Layout.Count != 0)
					{
						if (layoutItem.Layout.Count > 1)
						{
							result = false;
						}
						else
						{
							LayoutItem child = (LayoutItem)layoutItem.Layout[0];
							result = (child == null || (child.Styles.IsDisabled && child.Layout == null));
						}
					}
					else
					{
						result = true;
					}
				}
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Only the first top-level item's CustomStyles is checked.
		/// </summary>
		public static bool HasCustomStyles(ILayout layout)
		{
			return layout != null && layout.Count != 0 && ((LayoutItem)layout[0]) != null && (((LayoutItem)layout[0]).CustomStyles != null && ((LayoutItem)layout[0]).CustomStyles.Count > 0);
		}

		/// <summary>
		/// Returns true for a null or empty layout, for one item with no children, or for one item
		/// whose only child is a leaf.
		/// </summary>
		public static bool IsSingleLeafLayout(ILayout layout)
		{
			bool result;
			if (layout != null && layout.Count != 0)
			{
				if (layout.Count > 1)
				{
					result = false;
				}
				else
				{
					LayoutItem layoutItem = (LayoutItem)layout[0];
					if (layoutItem.Layout != null && layoutItem.Layout.Count != 0)
					{
						if (layoutItem.Layout.Count > 1)
						{
							result = false;
						}
						else
						{
							LayoutItem child = (LayoutItem)layoutItem.Layout[0];
							result = (child.Layout == null);
						}
					}
					else
					{
						result = true;
					}
				}
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Columns with a positive Width keep it, and the rest of 100 is split evenly among the
		/// other items, which includes items that are not Column. The rounding difference goes to
		/// the middle free item. For example, with three free items the width is 100, each share
		/// rounds to 33, and the remainder is 1 at remainderIndex 1, which gives 33, 34 and 33.
		/// With six free items each gets 17 and the remainder is -2, so the third gets 15.
		/// </summary>
		public static Dictionary<LayoutItem, int> DistributeColumnWidths(ILayout layout)
		{
			Dictionary<LayoutItem, int> dictionary = new Dictionary<LayoutItem, int>();
			int usedWidth = 0;
			foreach (LayoutItem layoutItem in layout)
			{
				Column column = layoutItem as Column;
				if (column != null && column.Width > 0)
				{
					usedWidth += column.Width;
					dictionary[layoutItem] = column.Width;
				}
			}
			int width = 100 - usedWidth;
			int remainder = 0;
			int remainderIndex = 0;
			int freeCount = layout.Count - dictionary.Count;
			if (freeCount > 0)
			{
				remainder = width;
				width = (int)((float)width / (float)freeCount + 0.5f);
				remainder -= freeCount * width;
				remainderIndex = (int)((double)freeCount / 2.0 + 0.5) - 1;
				if (remainderIndex < 0)
				{
					remainderIndex = 0;
				}
			}
			// The index counts only free items, and it stops advancing once the remainder has been
			// placed.
			int index = 0;
			foreach (LayoutItem layoutItem in layout)
			{
				if (!dictionary.ContainsKey(layoutItem))
				{
					dictionary[layoutItem] = width;
					if (remainder != 0)
					{
						if (index == remainderIndex)
						{
							dictionary[layoutItem] += remainder;
							remainder = 0;
						}
						else
						{
							index++;
						}
					}
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Searches depth-first and returns the top-level index of the branch that contains the
		/// item, not its nested position. For example, an item two levels inside layout[2] yields
		/// 2. The result is -1 when the item is not found.
		/// </summary>
		public static int IndexOfItem(LayoutItem item, ILayout layout)
		{
			int result;
			if (layout == null)
			{
				result = -1;
			}
			else if (layout.Count == 0)
			{
				result = -1;
			}
			else
			{
				for (int i = 0; i < layout.Count; i++)
				{
					LayoutItem layoutItem = (LayoutItem)layout[i];
					if (layoutItem == item)
					{
						result = i;
						return result;
					}
					int index = Helper.IndexOfItem(item, layoutItem.Layout);
					if (index != -1)
					{
						result = i;
						return result;
					}
				}
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// First clones the source onto the target with the false flag, and then clones children
		/// pairwise.
		/// </summary>
		public static void CopyLayoutFrom(LayoutItem target, LayoutItem source)
		{
			if (target != null && source != null)
			{
				target.Clone(source, false);
				if (target.Layout != null && target.Layout.Count != 0 && source.Layout != null && source.Layout.Count != 0)
				{
					LayoutItem layoutItem = null;
					int i;
					for (i = 0; i < source.Layout.Count; i++)
					{
						// Source children beyond the target's count go alternately onto target
						// children 0 and 1. With a single target child, layoutItem keeps its last
						// value, so every extra source child is cloned onto that child in turn.
						if (i < target.Layout.Count)
						{
							layoutItem = (LayoutItem)target.Layout[i];
						}
						else if (target.Layout.Count > 1)
						{
							layoutItem = (LayoutItem)target.Layout[i % 2];
						}
						LayoutItem sourceChild = (LayoutItem)source.Layout[i];
						if (layoutItem != null)
						{
							layoutItem.Clone(sourceChild, false);
						}
					}
					// A border side counts as visible when it is enabled and its width is non-zero
					// or unset. When the source shows a left or right border, the matching side on
					// the source's first or last child is disabled if it is also visible.
					Border border = source.Styles.Border;
					if (border.Enable)
					{
						LayoutItem first = (LayoutItem)source.Layout[0];
						if (first != null && border.Left.Enable && (!border.Left.Width.GetValueOrDefault(0).Equals(0) || !border.Left.Width.HasValue))
						{
							Border firstBorder = first.Styles.Border;
							if (firstBorder.Enable && firstBorder.Left.Enable && (!firstBorder.Left.Width.GetValueOrDefault(0).Equals(0) || !firstBorder.Left.Width.HasValue))
							{
								firstBorder.Left.Enable = false;
							}
						}
						LayoutItem last = (LayoutItem)source.Layout[source.Layout.Count - 1];
						if (last != null && border.Right.Enable && (!border.Right.Width.GetValueOrDefault(0).Equals(0) || !border.Right.Width.HasValue))
						{
							Border lastBorder = last.Styles.Border;
							if (lastBorder.Enable && lastBorder.Right.Enable && (!lastBorder.Right.Width.GetValueOrDefault(0).Equals(0) || !lastBorder.Right.Width.HasValue))
							{
								lastBorder.Right.Enable = false;
							}
						}
					}
				}
			}
		}
	}
}
