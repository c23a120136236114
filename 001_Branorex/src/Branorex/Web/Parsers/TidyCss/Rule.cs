/*
 * Extends InlineRule's declaration handling with selectors and layout. Optimize first runs the
 * inherited declaration clean-up, then, unless user data is present, trims surplus whitespace and
 * puts each declaration on its own indented line. ToCss prints the selectors joined by commas,
 * then all other children inside braces. Selector children are told apart from declarations and
 * whitespace only by their type.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Branorex.Web.Parsers.TidyCss
{
	public sealed class Rule : InlineRule
	{
		public Rule()
		{
		}

		/// <summary>
		/// Joins the Value of every selector with commas, so "a" and "b" give "a,b". It expects at
		/// least one selector, because the final character is always cut off.
		/// </summary>
		public string Selector
		{
			get
			{
				var selectors = GetSelectorBlocks();

				StringBuilder result = new StringBuilder();
				foreach (Block selector in selectors)
				{
					result.Append(selector.Value + ",");
				}

				result.Remove(result.Length - 1, 1);
				return result.ToString();
			}
		}

		public override void Optimize()
		{
			base.Optimize();
			if (ContainsUserData)
				return;

			RemoveUnnecessaryEmptyStrings();
			ReformatCode();
		}

		public override string ToCss()
		{
			StringBuilder buffer = new StringBuilder();
			var selectors = GetSelectorBlocks();
			var blocks = ChildBlocks.FindAll(block => !(block is Selector));
			foreach (Block selector in selectors)
			{
				buffer.AppendFormat("{0},", selector.ToCss());
			}

			// Drops the trailing comma left by the loop.
			buffer.Remove(buffer.Length - 1, 1);

			buffer.Append("{");
			foreach (Block block in blocks)
				buffer.Append(block.ToCss());

			buffer.Append("}");
			return buffer.ToString();
		}

		public List<Block> GetSelectorBlocks()
		{
			return ChildBlocks.FindAll(block => block is Selector);
		}

		/// <summary>
		/// Discards all direct whitespace children. Each declaration name then loses its leading
		/// whitespace blocks and gets its own copy of a newline plus three spaces. One newline goes
		/// after the last declaration; with no declarations that index is -1 and the newline goes
		/// first.
		/// </summary>
		private void ReformatCode()
		{
			ChildBlocks.RemoveAll(block => (block is WhiteSpaces));
			WhiteSpaces whiteSpaces = new WhiteSpaces { Value = "\r\n   " };
			List<Block> declarations = GetDeclarationBlocks();
			foreach (Block declaration in declarations)
			{
				var declarationBlock = (Declaration)declaration;
				// "--j, ++j" leaves j at 0, so each pass looks at the new first child after the
				// previous one was removed, stopping at the first non-whitespace block.
				for (int j = 0; j < declarationBlock.PropertyName.ChildBlocks.Count; --j, ++j)
				{
					Block block = declarationBlock.PropertyName.ChildBlocks[j];
					if (!(block is WhiteSpaces))
						break;
					declarationBlock.PropertyName.ChildBlocks.Remove(block);
				}
				declarationBlock.PropertyName.ChildBlocks.Insert(0, whiteSpaces.Clone());
			}
			int newIndex = ChildBlocks.FindLastIndex(block => block is Declaration);
			InsertChild(newIndex + 1, new WhiteSpaces { Value = "\r\n" });
		}

		/// <summary>
		/// Strips leading whitespace from the first selector, trims line breaks before each
		/// declaration name, and shortens a trailing whitespace child to a single line break.
		/// </summary>
		private void RemoveUnnecessaryEmptyStrings()
		{
			var selectorBlocks = GetSelectorBlocks();
			if (selectorBlocks.Count != 0)
			{
				Block selector = selectorBlocks[0];
				for (int i = 0; i < selector.ChildBlocks.Count; --i, ++i)
				{
					Block block = selector.ChildBlocks[i];
					if (!(block is WhiteSpaces))
						break;

					selector.ChildBlocks.Remove(block);
				}
			}

			var declarationBlocks = GetDeclarationBlocks().ConvertAll(block => (Declaration)block);
			for (int i = 0; i < declarationBlocks.Count; ++i)
			{
				var declaration = declarationBlocks[i];
				PropertyNameNode name = declaration.PropertyName;
				bool foundEmptyString = false;
				int counter = -1;

				// counter ends as the index of the last whitespace block in the leading run, or
				// stays -1 when the name starts with something else.
				foreach (Block block in name.ChildBlocks)
				{
					if (!(block is WhiteSpaces))
						break;
					counter++;
				}

				if (counter != -1)
				{
					// Walking back from the end of the run, the first block with a line break is
					// trimmed and every whitespace block before it is removed.
					for (int j = counter; j >= 0; --j)
					{
						Block block = name.ChildBlocks[j];
						var whiteSpaces = block as WhiteSpaces;

						if (whiteSpaces == null)
							break;

						if (!foundEmptyString)
						{
							if (whiteSpaces.Value.Contains("\r\n"))
							{
								// Example: the first declaration's "\r\n  " loses everything
								// through its last break and becomes "  ", while a later "\r\n\r\n
								// " keeps one break and becomes "\r\n  ".
								if (i == 0)
								{
									int first = whiteSpaces.Value.LastIndexOf("\r\n");
									whiteSpaces.Value = whiteSpaces.Value.Remove(0, first + 2);
								}
								else
								{
									if (Regex.Matches(whiteSpaces.Value, "\r\n").Count > 1)
									{
										int last = whiteSpaces.Value.LastIndexOf("\r\n");
										whiteSpaces.Value = whiteSpaces.Value.Remove(0, last);
									}
								}
								foundEmptyString = true;
							}
						}
						else
						{
							name.ChildBlocks.Remove(block);
						}
					}
				}
				
			}
			// When the final child is whitespace with several line breaks, only the text from its
			// last break onward is kept.
			var newLine = ChildBlocks[ChildBlocks.Count - 1] as WhiteSpaces;

			if (newLine != null
				&& Regex.Matches(newLine.Value, "\r\n").Count > 1)
			{
				int last = newLine.Value.LastIndexOf("\r\n");
				newLine.Value = newLine.Value.Remove(0, last);
			}
		}
	}
}
