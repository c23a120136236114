using App.Delegates;

namespace Branorex.Business.Operations.CSS
{
    /// <summary>
    /// The line style of a CSS border, saved under its CSS keyword.
    /// </summary>
    public class BorderStyle : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            Style = BorderLineStyle.Solid;
        }

        [Configurable]
        public BorderLineStyle Style { get; set; }
    }
}
