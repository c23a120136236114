/*
 * Filter-tree node with a parent link, settable through SetParentNode, and visitor dispatch
 * through Accept.
 */
using DevExpress.Utils;

namespace App.FilterTree
{
	public interface ICriteriaNode
    {
		IGroupNode ParentNode { get; }

        void SetParentNode(IGroupNode parentNode);
		object Accept(ICriteriaVisitor visitor);
    }
}
