/*
 * Gives implementers a single readable and writable boolean, FixedSize.
 */
namespace App.Events;

internal interface IFixedSizable
{
	bool FixedSize { get; set; }
}
