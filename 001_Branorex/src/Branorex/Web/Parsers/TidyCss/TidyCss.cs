using System;
using System.Collections.Generic;

namespace Branorex.Web.Parsers.TidyCss
{
	/// <summary>
	/// Parses CSS into the block tree, optimises the tree and writes it back. A style sheet becomes a
	/// Style of rules, media queries, comments and whitespace; the text of a style attribute becomes
	/// one InlineRule. Other at-rules (@import, @font-face...) are kept as written in text blocks.
	/// Server code between "&lt;?" and "?&gt;" (CMS templates) becomes user data, which the
	/// optimiser leaves as written. An unclosed comment, string, code block or brace, a stray brace
	/// and a declaration without a colon throw CssParserException.
	/// </summary>
	public sealed class TidyCss
	{
		private string _css;
		private int _position;

		public string ProcessCss(string css, bool inline)
		{
			_css = css ?? "";
			_position = 0;

			Block root;
			if (inline)
			{
				root = new InlineRule();
				ParseDeclarations(root, false);
			}
			else
			{
				root = ParseStyle(false);
			}

			root.Optimize();
			return root.ToCss();
		}

		/// <summary>
		/// Reads up to the closing brace of a media query when nested, else to the end.
		/// </summary>
		private Style ParseStyle(bool nested)
		{
			var style = new Style();
			while (_position < _css.Length)
			{
				char c = _css[_position];
				if (char.IsWhiteSpace(c) || StartsWith("/*") || StartsWith("<?"))
				{
					int start = _position;
					while (_position < _css.Length && (char.IsWhiteSpace(_css[_position]) || StartsWith("/*") || StartsWith("<?")))
						_position = SkipToken(_css, _position);
					AddParts(style, _css.Substring(start, _position - start));
				}
				else if (c == '}')
				{
					if (!nested)
						throw new CssParserException();
					return style;
				}
				else if (c == '@')
				{
					style.AddChild(ParseAtRule());
				}
				else
				{
					style.AddChild(ParseRule());
				}
			}

			if (nested)
				throw new CssParserException();
			return style;
		}

		private Block ParseAtRule()
		{
			int start = _position;
			string prelude = ReadUntil("{;}");
			if (prelude.StartsWith("@media", StringComparison.OrdinalIgnoreCase))
			{
				Expect('{');
				var selector = new MediaQuerySelector();
				selector.AddTextValue(prelude);
				var mediaQuery = new MediaQuery();
				mediaQuery.AddChild(selector);
				mediaQuery.AddChild(ParseStyle(true));
				Expect('}');
				return mediaQuery;
			}

			if (_position < _css.Length && _css[_position] == '{')
			{
				// The body is kept whole, nested braces included.
				for (int depth = 0; ; )
				{
					if (_position >= _css.Length)
						throw new CssParserException();
					char c = _css[_position];
					_position = SkipToken(_css, _position);
					if (c == '{')
						depth++;
					else if (c == '}' && --depth == 0)
						break;
				}
			}
			else
			{
				Expect(';');
			}
			return new TextBlock { Value = _css.Substring(start, _position - start) };
		}

		private Rule ParseRule()
		{
			string selectors = ReadUntil("{;}");
			Expect('{');

			var rule = new Rule();
			int start = 0;
			foreach (int comma in FindAll(selectors, ','))
			{
				rule.AddChild(NewSelector(selectors.Substring(start, comma - start)));
				start = comma + 1;
			}
			rule.AddChild(NewSelector(selectors.Substring(start)));

			ParseDeclarations(rule, true);
			Expect('}');
			return rule;
		}

		private Selector NewSelector(string text)
		{
			var selector = new Selector();
			AddParts(selector, text);
			return selector;
		}

		/// <summary>
		/// Reads "name:value" pairs up to the closing brace (braced) or the end (inline). Whitespace
		/// before a name stays in the name; whitespace after a value is dropped before ";" and kept
		/// in the rule after the last one. Empty declarations are kept for the optimiser to remove;
		/// user data standing alone stays in the rule as written.
		/// </summary>
		private void ParseDeclarations(Block rule, bool braced)
		{
			while (true)
			{
				string segment = ReadUntil("{;}");
				bool atEnd = _position >= _css.Length;
				char terminator = atEnd ? '\0' : _css[_position];
				if (terminator == '{' || (terminator == '}' && !braced) || (atEnd && braced))
					throw new CssParserException();

				var colons = FindAll(segment, ':');
				if (colons.Count == 0)
				{
					List<Block> tokens = Tokens(segment);
					if (tokens.Exists(token => !(token is WhiteSpaces || token is Comment || token is UserData)))
						throw new CssParserException();

					if (terminator == ';' && !tokens.Exists(token => token is UserData))
					{
						var empty = new Declaration();
						empty.PropertyName.AddChildRange(tokens);
						rule.AddChild(empty);
					}
					else
					{
						rule.AddChildRange(tokens);
						if (terminator == ';')
							rule.AddTextValue(";");
					}
				}
				else
				{
					var declaration = new Declaration();
					AddParts(declaration.PropertyName, segment.Substring(0, colons[0]));
					string value = segment.Substring(colons[0] + 1);
					string trimmed = value.TrimEnd();
					AddParts(declaration.PropertyValue, trimmed);
					rule.AddChild(declaration);
					if (terminator != ';')
						AddParts(rule, value.Substring(trimmed.Length));
				}

				if (terminator != ';')
					return;
				_position++;
			}
		}

		/// <summary>
		/// Splits text into whitespace, comment, user data and text blocks and adds them to target.
		/// </summary>
		private static void AddParts(Block target, string text)
		{
			target.AddChildRange(Tokens(text));
		}

		private static List<Block> Tokens(string text)
		{
			var blocks = new List<Block>();
			int i = 0;
			while (i < text.Length)
			{
				int start = i;
				if (char.IsWhiteSpace(text[i]))
				{
					while (i < text.Length && char.IsWhiteSpace(text[i]))
						i++;
					blocks.Add(new WhiteSpaces { Value = text.Substring(start, i - start) });
				}
				else if (string.CompareOrdinal(text, i, "/*", 0, 2) == 0)
				{
					i = SkipToken(text, i);
					blocks.Add(new Comment { Value = text.Substring(start + 2, i - start - 4) });
				}
				else if (string.CompareOrdinal(text, i, "<?", 0, 2) == 0)
				{
					i = SkipToken(text, i);
					blocks.Add(new UserData { Value = text.Substring(start, i - start) });
				}
				else
				{
					while (i < text.Length && !char.IsWhiteSpace(text[i])
						&& string.CompareOrdinal(text, i, "/*", 0, 2) != 0 && string.CompareOrdinal(text, i, "<?", 0, 2) != 0)
						i = SkipToken(text, i);
					blocks.Add(new TextBlock { Value = text.Substring(start, i - start) });
				}
			}
			return blocks;
		}

		/// <summary>
		/// Positions of a character outside strings, comments, user data, parentheses and brackets.
		/// </summary>
		private static List<int> FindAll(string text, char separator)
		{
			var result = new List<int>();
			int depth = 0;
			for (int i = 0; i < text.Length; i = SkipToken(text, i))
			{
				char c = text[i];
				if (c == '(' || c == '[')
					depth++;
				else if (c == ')' || c == ']')
					depth--;
				else if (c == separator && depth == 0)
					result.Add(i);
			}
			return result;
		}

		/// <summary>
		/// Reads to the first of the stop characters outside strings, comments, user data and
		/// parentheses, or to the end; the stop character is not read.
		/// </summary>
		private string ReadUntil(string stops)
		{
			int start = _position;
			int depth = 0;
			while (_position < _css.Length)
			{
				char c = _css[_position];
				if (depth == 0 && stops.IndexOf(c) != -1)
					break;
				if (c == '(')
					depth++;
				else if (c == ')')
					depth--;
				_position = SkipToken(_css, _position);
			}
			return _css.Substring(start, _position - start);
		}

		/// <summary>
		/// The index after the string, comment or user data that starts at i, else i + 1.
		/// </summary>
		private static int SkipToken(string text, int i)
		{
			string end = null;
			if (text[i] == '"' || text[i] == '\'')
			{
				for (int j = i + 1; j < text.Length; j++)
				{
					if (text[j] == '\\')
						j++;
					else if (text[j] == text[i])
						return j + 1;
				}
				throw new CssParserException();
			}
			if (string.CompareOrdinal(text, i, "/*", 0, 2) == 0)
				end = "*/";
			else if (string.CompareOrdinal(text, i, "<?", 0, 2) == 0)
				end = "?>";
			if (end == null)
				return i + 1;

			int close = text.IndexOf(end, i + 2, StringComparison.Ordinal);
			if (close == -1)
				throw new CssParserException();
			return close + 2;
		}

		private bool StartsWith(string token)
		{
			return string.CompareOrdinal(_css, _position, token, 0, token.Length) == 0;
		}

		private void Expect(char c)
		{
			if (_position >= _css.Length || _css[_position] != c)
				throw new CssParserException();
			_position++;
		}
	}
}
