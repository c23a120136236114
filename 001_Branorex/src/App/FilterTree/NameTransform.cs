/*
 * Maps one name to another.
 */
using DevExpress.Utils;

namespace App.FilterTree
{
    internal delegate string NameTransform(string name);
}
