/*
 * Integer values read and written by index, with GetCount giving how many there are.
 */
namespace App.Ribbon.Settings;

internal interface IValueStore
{
	int GetCount();

	int GetValue(int index);

	void SetValue(int index, int value);
}
