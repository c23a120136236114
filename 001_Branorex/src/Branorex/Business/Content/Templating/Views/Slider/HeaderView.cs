namespace Branorex.Business.Content.Templating.Views.Slider
{
    /// <summary>
    /// The header's slider.
    /// </summary>
    public class HeaderView : SliderView
    {
    }
}
