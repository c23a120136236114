/*
 * Three change categories with default values zero, one and two.
 */
namespace App.ChangeNotification
{
	internal enum ChangeKind
	{
		Value0,
		Value1,
		Value2
	}
}
