using App.Delegates;

namespace Branorex.Business.Operations
{
    /// <summary>
    /// A padding in pixels, saved as "Padding".
    /// </summary>
    public class Padding : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            PaddingValue = 0;
        }

        [Configurable(Name = "Padding")]
        public int PaddingValue { get; set; }
    }
}
