/*
 * Declares an interface with no members, so implementing it needs no code.
 */
namespace App.Diffing
{
	public interface IDifferenceRoot
	{
	}
}
