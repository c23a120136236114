/*
 * Visitor for filter trees, with one callback for group nodes and one for clause nodes.
 */
namespace App.FilterTree
{
	public interface ICriteriaVisitor
    {
        object VisitGroup(IGroupNode node);
        object VisitClause(IClauseNode node);
    }
}
