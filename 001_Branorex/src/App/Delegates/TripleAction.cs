namespace App.Delegates
{
    /// <summary>
    /// Encapsulates a method that has three parameters and does not return a value.
    /// </summary>
	internal delegate void TripleAction<in T, in U, in V>(T input1, U input2, V input3);
}
