/*
 * Carries the name of the stylesheet rule whose text was just set, for RuleAdded handlers.
 */
using System;

namespace Branorex.Business.Document.Style
{
	public sealed class StylesheetRuleAddedEventArgs : EventArgs
	{
		readonly string ruleName;

		public StylesheetRuleAddedEventArgs(string ruleName)
		{
			this.ruleName = ruleName;
		}

		public string RuleName
		{
			get
			{
				return ruleName;
			}
		}
	}
}
