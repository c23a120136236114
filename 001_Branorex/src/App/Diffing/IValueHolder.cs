namespace App.Diffing
{
    /// <summary>
    /// Represents a property node of object model.
    /// </summary>
    internal interface IValueHolder
    {
		/// <summary>
		/// The value of the property, held as a string.
		/// </summary>
		string Value { get; set ;
        }
    }
}
