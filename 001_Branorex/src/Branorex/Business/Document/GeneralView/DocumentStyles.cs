/*
 * Maps style keys to view styles, returning null for a missing key instead of throwing.
 */
using System.Collections.Generic;

namespace Branorex.Business.Document.GeneralView
{
	public sealed class DocumentStyles : Dictionary<string, GlyphViewStyle>
	{
		public DocumentStyles()
		{
		}

		public GlyphViewStyle GetStyle(string glyphType)
		{
			if (!ContainsKey(glyphType))
				return null;

			return this[glyphType];
		}

		/// <summary>
		/// Tries the keys in order, skipping nulls; the first key present wins.
		/// </summary>
		public GlyphViewStyle GetStyle(params string[] glyphTypes)
		{
			foreach (string key in glyphTypes)
			{
				if (key != null)
				{
					if (ContainsKey(key))
					{
						return this[key];
					}
				}
			}

			return null;
		}
	}
}
