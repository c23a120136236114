using App.Delegates;

namespace Branorex.Business.Operations
{
    /// <summary>
    /// A margin in pixels, saved as "Margin".
    /// </summary>
    public class Margin : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            MarginValue = 0;
        }

        [Configurable(Name = "Margin")]
        public int MarginValue { get; set; }
    }
}
