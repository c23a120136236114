namespace Branorex.Business.Content.Templating
{
    /// <summary>
    /// Joins a model part to its view: Build picks the template, fills the view, renders the
    /// template into ViewResult and adds what the result needs beyond the markup.
    /// </summary>
    public abstract class ControllerAbstract
    {
        protected ControllerAbstract(AbstractView view, PlaceholdersWrapper placeholders)
        {
            View = view;
            Placeholders = placeholders;
        }

        public AbstractView View { get; private set; }

        public PlaceholdersWrapper Placeholders { get; private set; }

        /// <summary>The template text the view renders.</summary>
        public string Template { get; protected set; }

        public ViewResult ViewResult { get; protected set; }

        public void Build()
        {
            ResolveTemplate();
            Reset();
            BuildView();
            BuildTemplate();
            ViewResult = View.Build(Template);
            BuildResult();
            ApplySliderContent();
        }

        protected virtual void ResolveTemplate()
        {
        }

        /// <summary>
        /// Drops the result of an earlier Build.
        /// </summary>
        protected virtual void Reset()
        {
            ViewResult = null;
        }

        protected virtual void BuildView()
        {
        }

        protected virtual void BuildTemplate()
        {
        }

        protected virtual void BuildResult()
        {
        }

        protected virtual void ApplySliderContent()
        {
        }
    }
}
