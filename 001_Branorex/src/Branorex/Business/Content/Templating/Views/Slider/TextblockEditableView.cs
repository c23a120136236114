namespace Branorex.Business.Content.Templating.Views.Slider
{
    /// <summary>
    /// Represents the TextblockEditableView class.
    /// </summary>
    public sealed class TextblockEditableView : TextblockView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TextblockEditableView" /> class.
        /// </summary>
            public TextblockEditableView()
            {
                ContentEditable = true;
            }

        /// <summary>
        /// Builds the view.
        /// </summary>
        /// <param name="viewName">Name of the view.</param>
        /// <returns><see cref="ViewResult"/>.</returns>
        public override ViewResult Build(string viewName)
        {
            // These variables are overwritten on every build, so the template always gets editable
            // mode with no block background whatever was set before.
            Variables["editable"] = true;
            // Copies the current flag at build time, so changes to ContentEditable after the
            // constructor still take effect.
            Variables["contenteditable"] = ContentEditable;
            Variables["blockbackground"] = false;

            // The base Build is not called; only the template for the given name is rendered.
            string html = this.GetTemplateByViewName(viewName);
            ViewResult result = new ViewResult(html);
            return result;
        }
    }
}
