using App.Delegates;

namespace Branorex.Business.Operations.Sheet
{
    /// <summary>
    /// The width of the sheet in pixels, saved as "Width".
    /// </summary>
    public sealed class Width : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            SheetWidth = 0;
        }

        [Configurable(Name = "Width")]
        public int SheetWidth { get; set; }
    }
}
