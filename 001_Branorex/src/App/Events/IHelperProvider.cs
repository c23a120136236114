/*
 * Gives implementers a single read-only Helper property typed as Class505.
 */
namespace App.Events;

internal interface IHelperProvider
{
	Class505 Helper { get; }
}
