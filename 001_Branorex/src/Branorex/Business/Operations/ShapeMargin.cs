/*
 * Abstract operation base that adds a configurable integer margin and a corners flag, defaulting
 * them during attribute initialization.
 */
using App.Delegates;

namespace Branorex.Business.Operations
{
    public abstract class ShapeMargin : Operation
    {
        protected override void InitializeAttributes()
        {
            // Base defaults run first, so these two values override anything the base sets.
            base.InitializeAttributes();
            Margin = 0;
            HasCorners = false;
        }

        public bool HasMargin
        {
            get
            {
                // Any nonzero value counts as a margin, so both 5 and -2 give true.
                return Margin != 0;
            }
        }

        [ConfigurableAttribute]
        public int Margin { get; set; }
        [ConfigurableAttribute]
        public bool HasCorners { get; set; }
    }
}
