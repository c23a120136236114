/*
 * Exposes a read-only RibbonItemCollection through the Items property.
 */
namespace App.Ribbon.Items;

internal interface IItemsHolder
{
	RibbonItemCollection Items { get; }
}
