namespace Branorex.Business.Content.Templating.Views.Slider
{
    ///<summary>
    /// Represents the SliderEditableView class.
    ///</summary>
	public sealed class SliderEditableView : SliderView
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="SliderEditableView" /> class.
        /// </summary>
        public SliderEditableView()
        {
        }

        /// <summary>
        /// Builds the view.
        /// </summary>
        /// <param name="viewName">Name of the view.</param>
        /// <returns><see cref="ViewResult"/>.</returns>
        public override ViewResult Build(string viewName)
	    {
            // Both settings are made before the base build so the template sees preview mode and
            // repetition; they stay set on this instance afterwards.
            Variables["preview"] = true;
            Repeat = true;
            return base.Build(viewName);
		}
	}
}
