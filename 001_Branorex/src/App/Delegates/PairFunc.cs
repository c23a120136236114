/*
 * Two-argument function delegate with contravariant inputs and a covariant result.
 */
namespace App.Delegates
{
	internal delegate TResult PairFunc<in T, in U, out TResult>(T input1, U input2);
}
