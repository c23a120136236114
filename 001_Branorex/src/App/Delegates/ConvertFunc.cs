/*
 * Single-argument conversion with a contravariant input and a covariant output. For example, a
 * ConvertFunc<object,string> can be assigned where a ConvertFunc<string,object> is expected.
 */
namespace App.Delegates
{
	public delegate TResult ConvertFunc<in T, out TResult>(T input);
}
