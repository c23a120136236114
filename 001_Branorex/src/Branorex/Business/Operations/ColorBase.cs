using App.Delegates;

namespace Branorex.Business.Operations
{
    /// <summary>
    /// A colour setting, held as a web colour; text colours name their lightness band in percent.
    /// </summary>
    public abstract class ColorBase : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            Color = "#000000";
        }

        [Configurable]
        public string Color { get; set; }

        protected virtual int MinTextLumValue
        {
            get { return 0; }
        }

        protected virtual int MaxTextLumValue
        {
            get { return 100; }
        }
    }
}
