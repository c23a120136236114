/*
 * Exposes a read-only string, Caption, for implementers to supply.
 */
namespace App.Ribbon.Design;

internal interface ICaptionProvider
{
	string Caption { get; }
}
