/*
 * Delegate whose handler hands back an ItemAlignment through an out parameter.
 */
namespace App.Ribbon.Common;

internal delegate void AlignmentQueryHandler(object sender, out ItemAlignment align);
