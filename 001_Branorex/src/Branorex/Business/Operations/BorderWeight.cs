/*
 * Stores one configurable Weight in pixels, reset to 0 by InitializeAttributes both at
 * construction and before every Load.
 */
using App.Delegates;

namespace Branorex.Business.Operations
{
    /// <summary>
    /// A border width in pixels.
    /// </summary>
    public class BorderWeight : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            Weight = 0;
        }

        [Configurable]
        public int Weight { get; set; }
    }
}
