/*
 * Two-argument action delegate whose inputs are both contravariant.
 */
namespace App.Delegates
{
	internal delegate void PairAction<in T, in U>(T input1, U input2);
}
