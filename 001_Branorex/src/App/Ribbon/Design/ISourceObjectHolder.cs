/*
 * Exposes an untyped SourceObject reference through a read-only property.
 */
namespace App.Ribbon.Design;

internal interface ISourceObjectHolder
{
	object SourceObject { get; }
}
