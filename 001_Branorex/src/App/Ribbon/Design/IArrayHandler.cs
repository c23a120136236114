/*
 * Receives an array of untyped objects through SetGroups.
 */
namespace App.Ribbon.Design;

internal interface IArrayHandler
{
	void SetGroups(object[] groups);
}
