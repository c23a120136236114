namespace Branorex.Business.Content.Templating.Views.Slider
{
    ///<summary>
    /// Represents the TextEditableView class.
    ///</summary>
    public sealed class TextEditableView : TextView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TextEditableView" /> class.
        /// </summary>
        public TextEditableView()
        {

        }

        /// <summary>
        /// Builds the view.
        /// </summary>
        /// <param name="viewName">Name of the view.</param>
        /// <returns><see cref="ViewResult"/>.</returns>
        public override ViewResult Build(string viewName)
        {
            // Forced on every build, so setting ContentEditable to false beforehand has no effect
            // here.
            ContentEditable = true;
            Variables["editable"] = true;
            return base.Build(viewName);
        }
    }
}
