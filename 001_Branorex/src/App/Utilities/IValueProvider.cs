/*
 * Value provider with a readiness check, a count and a value.
 */
namespace App.Utilities
{
	internal interface IValueProvider
	{
		bool IsReady();

		int GetCount();

		object value();
	}
}
