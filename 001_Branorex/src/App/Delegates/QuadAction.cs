/*
 * Four-argument action delegate with all parameters contravariant.
 */
namespace App.Delegates
{
	internal delegate void QuadAction<in T, in U, in V, in W>(T input1, U input2, V input3, W input4);
}
