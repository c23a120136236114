/*
 * Optimizes a list of rules as a whole. Duplicate selectors are removed, rules left without
 * selectors are dropped, later rules sharing a selector are merged into the first, and rules with
 * no declarations are dropped; then Block.Optimize runs and runs of blank lines are shortened.
 * Rules holding user data are left out of these passes, and during merging a user-data block ends
 * the forward search. The order matters: merging works on deduplicated, non-empty selectors, and
 * empty rules are removed only after merging has moved declarations around.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Branorex.Web.Parsers.TidyCss
{
	public sealed class Style : Block
	{
		public Style()
		{
		}

		public override void Optimize()
		{
			RemoveDuplicateSelectors();
			RemoveRulesWithEmptySelectors();
			CollapseRulesWithEqualSelectors();
			RemoveRulesWithoutDeclarations();
			base.Optimize();
			RemoveUnnecessaryEmptyStrings();
		}

		/// <summary>
		/// Removes selectors whose Value is null or empty from each rule, then drops the rule from
		/// this style when no selector is left.
		/// </summary>
		private void RemoveRulesWithEmptySelectors()
		{
			var rules = GetRuleBlocks(true);
			foreach (var rule in rules)
			{
				var listOfBlocks = rule.GetChildren();
				var selectors = listOfBlocks.FindAll(block => block is Selector);
				var emptySelectors = selectors.FindAll(selector => string.IsNullOrEmpty(selector.Value));
				foreach (var emptySelector in emptySelectors)
				{
					listOfBlocks.Remove(emptySelector);
				}

				selectors = listOfBlocks.FindAll(block => block is Selector);
				if (selectors.Count == 0)
					ChildBlocks.Remove(rule);
			}
		}

		/// <summary>
		/// Drops rules that have no Declaration child.
		/// </summary>
		private void RemoveRulesWithoutDeclarations()
		{
			var rules = GetRuleBlocks(true);
			foreach (var rule in rules)
			{
				var children = rule.GetChildren();
				if (!children.Exists(block => block is Declaration))
					ChildBlocks.Remove(rule);
			}
		}

		/// <summary>
		/// For each rule with a single selector, scans forward to the first block with user data.
		/// It gathers every rule whose whole selector equals that selector or whose selector list
		/// includes it, and appends their declarations after the rule's last declaration. Example:
		/// "a{color:red} a{margin:0}" becomes one a rule with both; "a{x} a,b{y}" copies y into a
		/// and leaves "b{y}".
		/// </summary>
		private void CollapseRulesWithEqualSelectors()
		{
			for (var i = 0; i < ChildBlocks.Count; ++i)
			{
				var rule = ChildBlocks[i] as Rule;
				if (rule == null || rule.GetSelectorBlocks().Count > 1 || rule.ContainsUserData) continue;

				var currentSelector = rule.Selector;
				List<Block> rulesWithEqualSelectors = new List<Block>();
				// The scan starts at i, so the rule itself is gathered too; it is dropped from the
				// list below.
				for (int j = i; j < ChildBlocks.Count; ++j)
				{
					var childBlock = ChildBlocks[j];

					if (childBlock.ContainsUserData || childBlock is UserData)
						break;

					if (childBlock is Rule)
					{
						if (((Rule)childBlock).Selector != currentSelector)
						{
							var childBlocks = childBlock.ChildBlocks;
							if (!childBlocks.Exists(selectorBlock => selectorBlock is Selector && selectorBlock.Value == currentSelector))
								continue;
						}

						rulesWithEqualSelectors.Add(childBlock);
					}
				}

				if (rulesWithEqualSelectors.Count == 0) continue;

				// "--j, ++j" keeps j at 0, so entries are removed from the front up to and
				// including the rule itself, leaving only later matches.
				for (int j = 0; j < rulesWithEqualSelectors.Count; --j, ++j)
				{
					Block currentRuleWithEqualSelectors = rulesWithEqualSelectors[j];
					rulesWithEqualSelectors.Remove(currentRuleWithEqualSelectors);

					if (currentRuleWithEqualSelectors == rule) break;
				}

				int lastDecarationIndex = rule.GetChildren().FindLastIndex(block => block is Declaration);

				foreach (Block child in rulesWithEqualSelectors)
				{
					var selectorChilds = child.GetChildren().FindAll(block => block is Declaration);
					if (selectorChilds.Count == 0) continue;

					int countOfSelectors = child.ChildBlocks.FindAll(block => block is Selector).Count;
					// A rule with other selectors keeps its declarations, so clones are inserted.
					// A single-selector rule is removed afterwards, so its own blocks are moved
					// instead.
					if (countOfSelectors > 1)
					{
						foreach (Block childOfChild in selectorChilds)
							rule.InsertChild(++lastDecarationIndex, childOfChild.Clone());
					}
					else
					{
						rule.InsertChildRange(++lastDecarationIndex, selectorChilds);
						// Moves the index to the last inserted block so the next insert follows
						// it; e.g. index 3 with two blocks inserts at 4 and 5 and ends at 5.
						lastDecarationIndex += selectorChilds.Count - 1;
					}
				}

				// Every removed rule lies after index i, so the outer loop's index stays valid.
				foreach (Block childBlock in rulesWithEqualSelectors)
				{
					if (((Rule)childBlock).Selector == currentSelector)
						ChildBlocks.Remove(childBlock);
					else
						childBlock.ChildBlocks.RemoveAll(block => block is Selector && block.Value == currentSelector);
				}

			}
		}

		/// <summary>
		/// From the last selector backwards, every other selector with the same Value is removed,
		/// so the last occurrence survives; for example "a,b,a" becomes "b,a".
		/// </summary>
		private void RemoveDuplicateSelectors()
		{
			var rules = GetRuleBlocks(true);
			foreach (var rule in rules)
			{
				var selectors = rule.GetChildren().FindAll(block => block is Selector);
				for (int i = selectors.Count - 1; i >= 0; --i)
				{
					Block currentSelector = selectors[i];
					var duplicates = rule.GetChildren().FindAll(block => block is Selector && block.Value == currentSelector.Value && block != currentSelector);

					if (duplicates.Count != 0)
					{
						// The removed duplicates all precede i, since any later ones were already
						// cleared, so i moves back by their count.
						i -= duplicates.Count;
						rule.GetChildren().RemoveAll(duplicates.Contains);
						selectors.RemoveAll(duplicates.Contains);
					}
				}
			}
		}

		/// <summary>
		/// With the flag set, rules carrying user data are left out.
		/// </summary>
		private IEnumerable<Block> GetRuleBlocks(bool withoutUserDataBlocks = false)
		{
			if (withoutUserDataBlocks)
				return ChildBlocks.FindAll(block => (block is Rule) && !block.ContainsUserData);
			return ChildBlocks.FindAll(block => block is Rule);
		}

		/// <summary>
		/// Scans children from the end, counting line breaks across each run of adjacent whitespace
		/// blocks; a non-whitespace block resets the count. Once a run holds two breaks, earlier
		/// whitespace blocks in the run are deleted, so at most one blank line remains between
		/// rules.
		/// </summary>
		private void RemoveUnnecessaryEmptyStrings()
		{
			bool flag = false;
			int rCount = 0;
			for (int i = ChildBlocks.Count - 1; i >= 0; i--)
			{
				Block block = ChildBlocks[i];
				if (!(block is WhiteSpaces))
				{
					rCount = 0;
					flag = false;
					continue;
				}

				if (flag)
				{
					ChildBlocks.Remove(block);
					continue;
				}

				int val = Regex.Matches(block.Value, "\r\n").Count;
				rCount += val;
				if (rCount < 2)
					continue;

				// A block that pushes the count past two is cut from its last break, then topped
				// up so the run has two breaks in all. Example: a lone "\r\n\r\n\r\n  " becomes
				// "\r\n  " and then "\r\n\r\n  ".
				if (rCount != 2)
				{
					int valOld = rCount - val;
					int index = block.Value.LastIndexOf("\r\n");
					block.Value = block.Value.Remove(0, index);
					if (valOld == 0)
						block.Value = block.Value.Insert(0,"\r\n");
				}
				flag = true;
			}
		}
	}
}
