/*
 * Resolves a field name to its IFieldNode.
 */
using DevExpress.Utils;
using App.DataGrid;

namespace App.FilterTree
{
    internal delegate IFieldNode FieldResolver(string fieldName);
}
