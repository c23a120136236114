namespace Branorex.Presentation.RibbonControls
{
	/// <summary>
	/// A ribbon control that holds other ribbon controls.
	/// </summary>
	public interface IRibbonContainer
	{
	}
}
