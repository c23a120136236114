namespace Branorex.Presentation.Commands.Slider
{
	/// <summary>
	/// A list of colours: each subclass reads and writes its colour as an HSL string.
	/// </summary>
	public abstract class AbstractColor : ListBase
	{
		protected abstract override string GetOptionValue();

		protected abstract override void SetOptionValue(string value);
	}
}
