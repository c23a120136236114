/*
 * Holds the declarations of one CSS rule body and tidies them. Unless the rule carries user data,
 * Optimize removes declarations with an empty name or value, drops earlier repeats of a property,
 * and merges four longhand declarations into one shorthand, then hands over to Block.Optimize. The
 * steps run in that order so that empty declarations never take part in deduplication, and a
 * repeated longhand cannot push a shorthand's count past four. ToCss concatenates the CSS of every
 * child in order. Comments carried by removed declarations are moved onto the declaration that
 * replaces them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Branorex.Web.Parsers.TidyCss
{
	public class InlineRule : Block
	{
		#region Overrides

		public InlineRule()
		{
		}

		public override string ToCss()
		{
			StringBuilder buffer = new StringBuilder();
			var children = ChildBlocks;
			foreach (Block child in children)
				buffer.Append(child.ToCss());

			return buffer.ToString();
		}

		public override void Optimize()
		{
			if (ContainsUserData)
				return;

			RemoveEmptyDeclarations();
			RemoveDuplicateDeclarations();
			CollapseProperties();
			base.Optimize();
		}

		#endregion

		/// <summary>
		/// Walks backwards, so each surviving declaration is the last one with its name. For every
		/// declaration, earlier ones with the same property name are collected and deleted, keeping
		/// the later value as CSS does. Example: color:red; color:blue leaves only color:blue.
		/// </summary>
		private void RemoveDuplicateDeclarations()
		{
			for (int i = ChildBlocks.Count - 1; i >= 0; --i)
			{
				var currentBlock = ChildBlocks[i] as Declaration;
				if (currentBlock == null)
					continue;

				// TakeWhile limits the search to children before the current declaration, so later
				// ones, which were already processed, are never touched.
				List<Block> duplicates = ChildBlocks.TakeWhile(childBlock => childBlock != currentBlock).
					Where(childBlock => childBlock is Declaration && ((Declaration)childBlock).PropertyName.Value == currentBlock.PropertyName.Value).
					ToList();

				if (currentBlock.PropertyName.Value == "background")
				{
					// Background declarations may hold different values (e.g. background-position: right and background-position: center),
					// so only the duplicates that follow the last declaration with a different value are removed.
					int lastCopyIndex = duplicates.FindLastIndex(duplicate => ((Declaration)duplicate).PropertyValue.Value != currentBlock.PropertyValue.Value);
					// Example: values a, b, b with the current b last give an earlier list [a, b]
					// whose last differing entry is at 0, so only the middle b is removed and a
					// stays.
					if (lastCopyIndex != -1)
						duplicates.RemoveRange(0, lastCopyIndex + 1);
				}

				if (duplicates.Count != 0)
				{
					foreach (Block duplicate in duplicates)
					{
						// The removed declaration's comments are inserted ahead of the current
						// one's, so no comment is lost.
						currentBlock.PropertyName.InsertChildRange(0, ((Declaration)duplicate).PropertyName.GetChildren().FindAll(child => child is Comment));
						currentBlock.PropertyValue.InsertChildRange(0, ((Declaration)duplicate).PropertyValue.GetChildren().FindAll(child => child is Comment));
					}
					// Every removed duplicate sat before index i, so i moves back by their count
					// to keep pointing at the same declaration.
					i -= duplicates.Count;
					ChildBlocks.RemoveAll(duplicates.Contains);
				}

			}
		}

		private void RemoveEmptyDeclarations()
		{
			// A declaration with an empty name or an empty value is dropped; the two passes
			// together cover either case.
			ChildBlocks.RemoveAll(block => (block is Declaration && string.IsNullOrEmpty(((Declaration)block).PropertyName.Value)));
			ChildBlocks.RemoveAll(block => (block is Declaration && string.IsNullOrEmpty(((Declaration)block).PropertyValue.Value)));
		}

		/// <summary>
		/// For each supported shorthand, the helper picks out its longhand declarations. Only when
		/// exactly four are present are they replaced by one shorthand declaration at the position
		/// of the first.
		/// </summary>
		private void CollapseProperties()
		{
			string[] properties = new []{ "margin", "border-style", "padding", "border-width", "border-color" };
			foreach (var property in properties)
			{
				var helper = GetCollapsePropertyHelper(property);
				List<Block> declarationBlocks = GetDeclarationBlocks();
				List<Block> propertyToCollapseList = declarationBlocks.FindAll(block => helper.IsCurrentCollapsingProperty(((Declaration)block).PropertyName.Value));
				if (propertyToCollapseList.Count != 4) continue;

				// FindAll keeps document order, so this is the index of the earliest longhand. The
				// others follow it, so removing all four and inserting here puts the shorthand
				// where the first one stood.
				int newIndex = ChildBlocks.FindLastIndex(block => block == propertyToCollapseList[0]);
				List<Declaration> listOfProperties = propertyToCollapseList.ConvertAll(block => (Declaration)block);
				var result = new Declaration();
				var values = new string[4];

				foreach (Declaration listOfProperty in listOfProperties)
				{
					// The helper's index decides the slot, so values land in a fixed order
					// whatever their order in the source.
					values[helper.GetPropertyIndexInCollapsedProperty(listOfProperty.PropertyName.Value)] = listOfProperty.PropertyValue.Value;
					result.PropertyName.AddChildRange(listOfProperty.PropertyName.GetChildren().FindAll(block => block is Comment));
					result.PropertyValue.AddChildRange(listOfProperty.PropertyValue.GetChildren().FindAll(block => block is Comment));
					ChildBlocks.Remove(listOfProperty);
				}

				result.PropertyName.AddChild(new TextBlock { Value = property });

				string resultValue;
				// Values are shortened as CSS shorthand allows: all four equal give one value;
				// slots 0 and 2 equal and slots 1 and 3 equal give two; only slots 1 and 3 equal
				// give three; otherwise four. Example: ["1px","2px","1px","2px"] produces " 1px
				// 2px".
				if (values[0] == values[1] && values[2] == values[3] && values[1] == values[2])
					resultValue = string.Format("{0}", values);
				else if (values[0] == values[2] && values[1] == values[3])
					resultValue = string.Format(" {0} {1}", values);
				else if (values[1] == values[3])
					resultValue = string.Format(" {0} {1} {2}", values);
				else
					resultValue = string.Format(" {0} {1} {2} {3}", values);

				result.PropertyValue.AddChild(new TextBlock { Value = resultValue });
				InsertChild(newIndex, result);
			}
		}

		/// <summary>
		/// Maps each shorthand name in the list above to its helper; any other name gives null.
		/// </summary>
		private static ICollapsePropertyHelper GetCollapsePropertyHelper(string property)
		{
			switch (property)
			{
				case "margin":
					return new CollapseMarginsHelper();
					
				case "border-style":
					return new CollapseBorderStyleHelper();

				case "padding":
					return new CollapsePaddingHelper();
					
				case "border-width":
					return new CollapseBorderWidthHelper();
					
				case "border-color":
					return new CollapseBorderColorHelper();
			}

			return null;
		}

		/// <summary>
		/// Returns the declaration children in document order; Rule also uses it for layout.
		/// </summary>
		public List<Block> GetDeclarationBlocks()
		{
			return ChildBlocks.FindAll(block => block is Declaration);
		}
	}
}
