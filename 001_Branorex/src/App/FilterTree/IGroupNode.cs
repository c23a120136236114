/*
 * Group criteria node holding a GroupType and its child nodes.
 */
using System.Collections.Generic;
using DevExpress.Data.Filtering.Helpers;

namespace App.FilterTree
{
	public interface IGroupNode : ICriteriaNode
    {
		GroupType NodeType { get; }

		IList<ICriteriaNode> SubNodes { get; }
	}
}
