/*
 * Keeps named GlyphStyle rules in a dictionary; SetRuleText creates a missing rule, sets its text,
 * then notifies RuleAdded subscribers.
 */
using System;
using System.Collections.Generic;

namespace Branorex.Business.Document.Style
{
	public sealed class Stylesheet: IDisposable
	{
		readonly Dictionary<string, GlyphStyle> rules;

		public Stylesheet()
		{
			rules = new Dictionary<string, GlyphStyle>();
		}

		public IDictionary<string, GlyphStyle> Rules
		{
			get
			{
				return rules;
			}
		}

		public event EventHandler<StylesheetRuleAddedEventArgs> RuleAdded;

		public void SetRuleText(string ruleName, string text)
		{
			if (!rules.ContainsKey(ruleName))
			{
				rules[ruleName] = new GlyphStyle(null);
			}
			rules[ruleName].Text = text;
			// This is raised for existing rules too, not only new ones; the local copy keeps the
			// null check and call on the same delegate.
			EventHandler<StylesheetRuleAddedEventArgs> handler = RuleAdded;
			if (handler != null)
			{
				handler(this, new StylesheetRuleAddedEventArgs(ruleName));
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposing only drops event subscribers; the rules stay.
				RuleAdded = null;
			}
		}
	}
}
