namespace Branorex.Business.Operations.Post.Fonts
{
    /// <summary>
    /// Implements visited link font logic.
    /// </summary>
    public sealed class VisitedLinkFont : FontBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisitedLinkFont"/> class.
        /// </summary>
        public VisitedLinkFont()
        {
        }
    }

    /// <summary>
    /// Implements quote font logic.
    /// </summary>
    public sealed class QuoteFont : FontBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QuoteFont"/> class.
        /// </summary>
        public QuoteFont()
        {
        }
    }
}
