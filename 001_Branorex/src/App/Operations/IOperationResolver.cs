/*
 * Translates text, replaces text with a value, and looks up an Operation by name.
 */
using Branorex.Business;

namespace App.Operations
{
	internal interface IOperationResolver
	{
		string Translate(string text);

		string Replace(string text, string value);

		Operation GetOperation(string name);
	}
}
