/*
 * Names the value member and the display member used for lookups.
 */
namespace App.Lookup
{
	internal interface ILookupMembers
	{
		string ValueMember { get; }

		string DisplayMember { get; }
	}
}
