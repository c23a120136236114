namespace App.Diffing
{
	/// <summary>
	/// The user's colour and CSS options that settings read when they work out their values.
	/// </summary>
	public class ColorOptions
	{
	}
}
