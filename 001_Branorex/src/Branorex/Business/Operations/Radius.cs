using App.Delegates;

namespace Branorex.Business.Operations
{
    /// <summary>
    /// A radius in pixels, saved as "Radius".
    /// </summary>
    public class Radius : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            RadiusValue = 0;
        }

        [Configurable(Name = "Radius")]
        public int RadiusValue { get; set; }
    }
}
