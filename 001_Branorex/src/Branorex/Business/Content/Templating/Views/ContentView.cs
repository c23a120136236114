namespace Branorex.Business.Content.Templating.Views
{
    /// <summary>
    /// Content with a title: a page's or a post's article. WebContent is the model whose layout
    /// cells become Content.
    /// </summary>
    public class ContentView : AbstractView
    {
        public WebContent WebContent { get; set; }

        public string Title
        {
            get { return Variables["title"] as string; }
            set { Variables["title"] = value; }
        }

        public bool ShowTitle
        {
            get { return Variables.ContainsKey("showtitle") && (bool)Variables["showtitle"]; }
            set { Variables["showtitle"] = value; }
        }

        public string Content
        {
            get { return Variables["content"] as string; }
            set { Variables["content"] = value; }
        }
    }
}
