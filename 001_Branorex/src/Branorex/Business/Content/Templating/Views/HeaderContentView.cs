namespace Branorex.Business.Content.Templating.Views
{
    /// <summary>
    /// The header: its objects' markup and the background image it is drawn on.
    /// </summary>
    public sealed class HeaderContentView : AbstractView
    {
        public string Content
        {
            get { return Variables["content"] as string; }
            set { Variables["content"] = value; }
        }

        public Header.Background Image { get; set; }

        public string ImageName
        {
            get { return Variables["imagename"] as string; }
            set { Variables["imagename"] = value; }
        }
    }
}
