namespace App.Delegates
{
    /// <summary>
    /// Encapsulates a method that has no parameters and does not return a value.
    /// </summary>
	public delegate void VoidAction();
}
