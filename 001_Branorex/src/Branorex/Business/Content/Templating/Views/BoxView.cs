namespace Branorex.Business.Content.Templating.Views
{
    /// <summary>
    /// A box: a titled block of a sidebar, or a positioned part of a header.
    /// </summary>
    public class BoxView : AbstractView
    {
        public string Title
        {
            get { return Variables["title"] as string; }
            set { Variables["title"] = value; }
        }

        public string BoxContent
        {
            get { return Variables["content"] as string; }
            set { Variables["content"] = value; }
        }
    }
}
