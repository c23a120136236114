/*
 * Exposes a read-only ItemAlignment value through the Alignment property.
 */
using App.Ribbon.Common;

namespace App.Ribbon.Items;

internal interface IAlignmentProvider
{
	ItemAlignment Alignment { get; }
}
