/*
 * Generic storage keyed by path and name. GetValue takes a value of type T, and SetValue takes
 * both an old and a new value.
 */
namespace App.Ribbon.Storage;

public interface IGenericStorage
{
	T GetValue<T>(string path, string name, T value);

	void SetValue<T>(string path, string name, T valueOld, T valueNew);
}
