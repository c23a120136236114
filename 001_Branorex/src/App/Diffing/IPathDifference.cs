using System.Collections.Generic;

namespace App.Diffing
{
    /// <summary>
    /// Path identifies where this node sits in the model compared.
    /// </summary>
    internal interface IPathDifference<T> : IDifferenceRoot
    {
		string Path { get; }

        /// <summary>
        /// Gets a difference list between the current object and the <c>etalon</c> object.
        /// </summary>
        /// <param name="etalon">Object to check for differences.</param>
        /// <returns>List with differences between objects.</returns>
        List<DifferenceRecord> GetDifferences(T etalon);
    }
}
