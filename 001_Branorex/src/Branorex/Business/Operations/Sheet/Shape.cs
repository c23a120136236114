using App.Delegates;

namespace Branorex.Business.Operations.Sheet
{
    /// <summary>
    /// The corner radius of the sheet, restarting at zero.
    /// </summary>
    public sealed class Shape : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            Radius = 0;
        }

        [Configurable]
        public int Radius { get; set; }
    }
}
